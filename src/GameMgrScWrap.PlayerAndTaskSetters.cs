/*
 * Lets Lua scripts assign fields on a GameMgrSc instance. Each private static setter is a native
 * callback with the same steps: read the target object from Lua stack slot 1, read and convert the
 * new value from slot 2, store it in the field, and return 0. Any exception in those steps becomes
 * a Lua error through toluaL_exception. If obj is still null at that point, the error reads
 * "attempt to index <field> on a nil value"; otherwise it carries the exception's own message. The
 * setters keep no state of their own and write straight to the instance.
 */
using System;
using UnityEngine;
using LuaInterface;

public partial class GameMgrScWrap
{
	/// <summary>
	/// Setter for gobj. The attribute marks this static method as a LuaCSFunction that native Lua
	/// code may call back into, which ahead-of-time compiled platforms require. Slot 2 is checked
	/// by CheckUnityObject against the GameObject type before anything is stored.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_gobj(IntPtr L)
	{
		// Starts as null so the catch block can tell whether the receiver was fetched before the
		// failure.
		object obj = null;

		try
		{
			// Slot 1 holds the receiver of the Lua assignment, so for obj.gobj = v it is obj and
			// slot 2 is v.
			obj = ToLua.ToObject(L, 1);
			// A null receiver passes this cast, and the assignment below then throws
			// NullReferenceException, which is reported as indexing a nil value. A receiver of
			// another type throws InvalidCastException here, and because obj is already set, that
			// exception's message is used instead.
			GameMgrSc o = (GameMgrSc)obj;
			GameObject arg0 = (GameObject)ToLua.CheckUnityObject(L, 2, typeof(GameObject));
			// The store is the last step, so a failed read of slot 2 leaves the field unchanged.
			o.gobj = arg0;
			// Zero is the count of values pushed back onto the Lua stack; an assignment yields
			// nothing.
			return 0;
		}
		catch(Exception e)
		{
			// Hands the managed exception to the Lua side as an error instead of returning
			// normally.
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index gobj on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for fightJieguo, which takes a Lua number into an int field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_fightJieguo(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			// The explicit double-to-int cast truncates toward zero, so 2.7 stores 2 and -2.7
			// stores -2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.fightJieguo = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index fightJieguo on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for Ayaya. Slot 2 is read with luaL_checkboolean, so the value arrives as a C# bool.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_Ayaya(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			o.Ayaya = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index Ayaya on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for BiShaKill, an int field. Whole numbers pass through unchanged, for example 10
	/// stores 10.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_BiShaKill(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.BiShaKill = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index BiShaKill on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for buyudi, a bool field read with luaL_checkboolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_buyudi(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			o.buyudi = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index buyudi on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for isFirstRun, a bool field. A failed boolean check on slot 2 throws before the
	/// store, so the previous value remains.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_isFirstRun(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			o.isFirstRun = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index isFirstRun on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for game_menpai, an int field filled from the Lua number in slot 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_game_menpai(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			// Truncation applies here as well, so 3.99 becomes 3 rather than being rounded to 4.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.game_menpai = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index game_menpai on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for speedText. The field is numeric, so Lua must pass a number, and any fraction is
	/// dropped by the int cast.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_speedText(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.speedText = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index speedText on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for isChuPengEvent, a bool field read with luaL_checkboolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_isChuPengEvent(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			o.isChuPengEvent = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index isChuPengEvent on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for curNPC, an int field, for example 7.0 from Lua stores 7.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_curNPC(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.curNPC = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index curNPC on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for curTaskIndex, an int field filled by truncating the Lua number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_curTaskIndex(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.curTaskIndex = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index curTaskIndex on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for curPlat, an int field filled from slot 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_curPlat(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.curPlat = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index curPlat on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for actorX, an int field. A Lua value of 12.5 is stored as 12.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_actorX(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.actorX = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index actorX on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for actorY. It follows the same conversion as actorX, so -0.5 truncates toward zero
	/// and stores 0.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_actorY(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.actorY = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index actorY on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for friend_id1, an int field filled from the Lua number in slot 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_friend_id1(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.friend_id1 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index friend_id1 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for friend_id2. It works the same way as friend_id1 but writes a separate field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_friend_id2(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.friend_id2 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index friend_id2 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for labActorName, the only setter here that takes a string.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_labActorName(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			// CheckString reads slot 2 as a string before it is assigned to the field.
			string arg0 = ToLua.CheckString(L, 2);
			o.labActorName = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index labActorName on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for labSex, an int field filled by truncating the Lua number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_labSex(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.labSex = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index labSex on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for headId, an int field, for example 4.0 stores 4.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_headId(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.headId = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index headId on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for birthplace, an int field filled from slot 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_birthplace(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.birthplace = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index birthplace on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for weapon_type, an int field filled from slot 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_weapon_type(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.weapon_type = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index weapon_type on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for task_id1. Like the task_id2 group that follows, it is numeric, while task_id3
	/// onward are mostly boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_task_id1(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.task_id1 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id1 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for task_id2_1, an int field filled by truncating the Lua number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_task_id2_1(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.task_id2_1 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id2_1 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for task_id2_1A, a separate int field that is set independently of task_id2_1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_task_id2_1A(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.task_id2_1A = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id2_1A on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for task_id2_2, an int field filled from slot 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_task_id2_2(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.task_id2_2 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id2_2 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for task_id2_2A, an int field set independently of task_id2_2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_task_id2_2A(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.task_id2_2A = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id2_2A on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for task_id2_3, an int field filled from slot 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_task_id2_3(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.task_id2_3 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id2_3 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for task_id2_3A, an int field set independently of task_id2_3.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_task_id2_3A(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.task_id2_3A = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id2_3A on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for task_id2_4, an int field filled from slot 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_task_id2_4(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.task_id2_4 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id2_4 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for task_id2_4A, the last numeric field in the task_id2 group.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_task_id2_4A(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.task_id2_4A = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id2_4A on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for task_id3. From here the task fields switch to bool, read with luaL_checkboolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_task_id3(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			o.task_id3 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id3 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for task_id4, a bool field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_task_id4(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			o.task_id4 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id4 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for task_id5, a bool field. No task_id6 setter appears in this file.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_task_id5(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			o.task_id5 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id5 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for task_id7, a bool field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_task_id7(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			o.task_id7 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id7 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for task_id8, a bool field. No task_id9 setter appears in this file.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_task_id8(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			o.task_id8 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id8 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for task_id10, a bool field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_task_id10(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			o.task_id10 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id10 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for task_id11, which stands out as numeric among its boolean neighbours. Lua must
	/// pass a number here, and passing true fails the check on slot 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_task_id11(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			// Truncated like the other int setters, so 5.8 stores 5.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.task_id11 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id11 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for task_id12, which returns to the boolean pattern.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_task_id12(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			o.task_id12 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id12 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for task_id13, a bool field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_task_id13(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			o.task_id13 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id13 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for task_id14, a bool field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_task_id14(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			o.task_id14 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id14 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for task_id15, a bool field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_task_id15(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			o.task_id15 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id15 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for task_id16, a bool field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_task_id16(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			o.task_id16 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id16 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for task_id17, a bool field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_task_id17(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			o.task_id17 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id17 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for task_id18, a bool field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_task_id18(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			o.task_id18 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id18 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for task_id19, a bool field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_task_id19(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			o.task_id19 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id19 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter for task_id20, a bool field. As in every setter here, a nil receiver produces the
	/// nil-value message naming task_id20.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_task_id20(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			o.task_id20 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id20 on a nil value" : e.Message);
		}
	}
}
