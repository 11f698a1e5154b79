/*
 * Exposes members of a GameMgrSc instance to Lua as getter callbacks, one static method per
 * member, each with the LuaCSFunction signature. Every callback takes the same path: read the Lua
 * value in stack slot 1, turn it back into a managed object with ToLua.ToObject, cast it to
 * GameMgrSc, read one member, push it with the pusher that matches its C# type, and return 1 so
 * Lua gets one result. An exception from the cast or the member read is caught and raised in Lua
 * through LuaDLL.toluaL_exception. The message is an index-on-nil message naming the member when
 * slot 1 gave no object, and the exception's own text otherwise. The callbacks share no state and
 * cache nothing, so each call reads the member's current value.
 */
using System;
using UnityEngine;
using LuaInterface;

public partial class GameMgrScWrap
{
	/// <summary>
	/// MonoPInvokeCallback lets ahead-of-time Unity builds hand native Lua a callable pointer to
	/// this static method; without it a native-to-managed call into it fails on AOT targets. Being
	/// private, it can be referenced only from inside GameMgrScWrap. The int result is how many
	/// values this call left on the Lua stack.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_gobj(IntPtr L)
	{
		// Declared outside the try so the catch block can still test it. It stays null when
		// ToObject throws or yields null, and that null is what selects the index-on-nil message.
		object obj = null;

		try
		{
			// Slot 1 holds the receiver: when a script reads a member off the wrapped object, that
			// object is passed first. ToObject maps the Lua value back to the managed instance.
			obj = ToLua.ToObject(L, 1);
			// A direct cast, not "as". A non-null object of another type throws
			// InvalidCastException, and the catch then reports e.Message because obj is set. A
			// null obj casts to a null o without throwing.
			GameMgrSc o = (GameMgrSc)obj;
			// With a null o this access throws NullReferenceException, which is how a nil receiver
			// reaches the catch. A GameObject is not a primitive, so it goes through ToLua.Push
			// and not through a LuaDLL pusher.
			GameObject ret = o.gobj;
			ToLua.Push(L, ret);
			// One value is on the stack above the arguments, so 1 makes it the call's result.
			// Returning 0 would make the read give nothing back to the script.
			return 1;
		}
		catch(Exception e)
		{
			// When obj is null the message names the member the script tried to read, so a nil
			// receiver reads like a plain Lua indexing error. Otherwise the real exception text,
			// such as the invalid-cast message, is kept. The result of toluaL_exception becomes
			// this callback's return value.
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index gobj on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// An int member read the same way as gobj. Because int is a value type, Lua receives the
	/// number as it was at this moment, and later changes on the C# side do not reach a number a
	/// script already holds.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_fightJieguo(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			int ret = o.fightJieguo;
			// Every 32-bit int, from int.MinValue to int.MaxValue, is exactly representable as a
			// Lua number, so a value such as -2147483648 arrives without loss.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index fightJieguo on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Boolean getter. lua_pushboolean pushes a real Lua boolean, so false arrives as false and not
	/// nil: both fail an if test, but only nil passes an == nil check.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_Ayaya(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			bool ret = o.Ayaya;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index Ayaya on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Integer getter. If slot 1 holds a wrapped object of some other class, the cast on the next
	/// lines throws and the script sees the cast message, not the nil message.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_BiShaKill(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			int ret = o.BiShaKill;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index BiShaKill on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Boolean getter following the same pattern as Ayaya above; a true member gives Lua true and a
	/// false member gives false.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_buyudi(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			bool ret = o.buyudi;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index buyudi on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Boolean getter. Each read calls ToObject again, so scripts that read this member in a loop
	/// pay the lookup each time rather than keeping a reference.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_isFirstRun(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			bool ret = o.isFirstRun;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index isFirstRun on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Integer getter. Negative values pass through as negative numbers; nothing here checks the
	/// range.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_game_menpai(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			int ret = o.game_menpai;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index game_menpai on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Integer getter, pushed with lua_pushinteger even though the name suggests text: the member's
	/// C# type is int, and that type is what chooses the pusher.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_speedText(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			int ret = o.speedText;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index speedText on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Boolean getter. A script that reads this on nil gets an error naming isChuPengEvent rather
	/// than a raw NullReferenceException message.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_isChuPengEvent(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			bool ret = o.isChuPengEvent;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index isChuPengEvent on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Integer getter. The value is read from whichever GameMgrSc instance is passed in slot 1;
	/// nothing ties it to a single global instance.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_curNPC(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			int ret = o.curNPC;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index curNPC on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Integer getter with the standard nil and cast handling described for gobj.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_curTaskIndex(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			int ret = o.curTaskIndex;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index curTaskIndex on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Integer getter; the pushed value matches the member exactly, for example 0 stays 0 and is
	/// truthy in Lua, unlike in C.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_curPlat(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			int ret = o.curPlat;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index curPlat on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Integer getter. actorX and actorY are separate reads, so a script reading both can, in
	/// principle, see them from different frames if C# changes them in between.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_actorX(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			int ret = o.actorX;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index actorX on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Integer getter, paired with actorX above; each call re-reads the receiver in slot 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_actorY(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			int ret = o.actorY;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index actorY on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Integer getter; a value of 0 reaches Lua as the number 0, which Lua treats as true in
	/// conditions.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_friend_id1(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			int ret = o.friend_id1;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index friend_id1 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Integer getter, the same pattern as friend_id1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_friend_id2(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			int ret = o.friend_id2;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index friend_id2 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// String getter. lua_pushstring converts the .NET string into a Lua string, so a script
	/// receives text it can concatenate or compare with ==.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_labActorName(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			string ret = o.labActorName;
			// The conversion happens at push time; later reassignment of the C# member does not
			// change the string a script already holds.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index labActorName on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Integer getter, although a flag-like name could suggest a boolean: Lua gets a number, so a
	/// script must compare it with a number rather than test it as true or false.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_labSex(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			int ret = o.labSex;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index labSex on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Integer getter read fresh from the receiver on each call.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_headId(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			int ret = o.headId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index headId on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Integer getter with the standard error handling: a nil receiver gives the
	/// birthplace-specific nil message.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_birthplace(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			int ret = o.birthplace;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index birthplace on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Integer getter; the int is pushed unchanged, and the script is left to interpret it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_weapon_type(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			int ret = o.weapon_type;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index weapon_type on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Integer getter for the first task member. The task members below mix int and bool types, so
	/// scripts must treat each one by its own type.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_task_id1(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			int ret = o.task_id1;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id1 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Integer getter. Each of the numbered task_id2 variants, with and without the A suffix, is a
	/// separate int read with its own error message.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_task_id2_1(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			int ret = o.task_id2_1;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id2_1 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Integer getter for the A variant of task_id2_1; it reads a different member, not a derived
	/// value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_task_id2_1A(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			int ret = o.task_id2_1A;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id2_1A on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Integer getter, following the same shape as task_id2_1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_task_id2_2(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			int ret = o.task_id2_2;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id2_2 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Integer getter for the A variant of task_id2_2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_task_id2_2A(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			int ret = o.task_id2_2A;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id2_2A on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Integer getter, following the same shape as the other task_id2 readers.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_task_id2_3(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			int ret = o.task_id2_3;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id2_3 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Integer getter for the A variant of task_id2_3.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_task_id2_3A(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			int ret = o.task_id2_3A;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id2_3A on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Integer getter, following the same shape as task_id2_1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_task_id2_4(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			int ret = o.task_id2_4;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id2_4 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Integer getter for the A variant of task_id2_4; it is the last of the int task_id2 group.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_task_id2_4A(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			int ret = o.task_id2_4A;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id2_4A on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Boolean getter. From here the task members switch to bool, so a script gets true or false,
	/// not a number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_task_id3(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			bool ret = o.task_id3;
			// Unlike an int member, false is not 0 here: a script that compares this value with 0
			// always gets false, since Lua never equates a boolean with a number.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id3 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Boolean getter with the same nil and cast handling as task_id3.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_task_id4(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			bool ret = o.task_id4;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id4 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Boolean getter; the member is read at call time, so the script sees its current state.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_task_id5(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			bool ret = o.task_id5;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id5 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Boolean getter, the same pattern as task_id3.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_task_id7(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			bool ret = o.task_id7;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id7 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Boolean getter, the same pattern as task_id3.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_task_id8(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			bool ret = o.task_id8;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id8 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Boolean getter, the same pattern as task_id3.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_task_id10(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			bool ret = o.task_id10;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id10 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Integer getter in the middle of the bool task run: task_id11 is an int, so Lua receives a
	/// number and it is pushed with lua_pushinteger.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_task_id11(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			int ret = o.task_id11;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id11 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Boolean getter, back to the bool pattern after task_id11.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_task_id12(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			bool ret = o.task_id12;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id12 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Boolean getter, the same pattern as task_id12.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_task_id13(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			bool ret = o.task_id13;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id13 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Boolean getter, the same pattern as task_id12.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_task_id14(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			bool ret = o.task_id14;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id14 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Boolean getter, the same pattern as task_id12.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_task_id15(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			bool ret = o.task_id15;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id15 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Boolean getter, the same pattern as task_id12.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_task_id16(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			bool ret = o.task_id16;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id16 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Boolean getter, the same pattern as task_id12.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_task_id17(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			bool ret = o.task_id17;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id17 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Boolean getter, the same pattern as task_id12.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_task_id18(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			bool ret = o.task_id18;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id18 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Boolean getter, the same pattern as task_id12.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_task_id19(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			bool ret = o.task_id19;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id19 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Boolean getter, the same pattern as task_id12.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_task_id20(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			bool ret = o.task_id20;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id20 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Boolean getter, the same pattern as task_id12.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_task_id21(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			bool ret = o.task_id21;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id21 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Boolean getter, the same pattern as task_id12.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_task_id22(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			bool ret = o.task_id22;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id22 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Boolean getter, the same pattern as task_id12.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_task_id23(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			bool ret = o.task_id23;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id23 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Boolean getter, the same pattern as task_id12.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_task_id24(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			bool ret = o.task_id24;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id24 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Boolean getter, the same pattern as task_id12.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_task_id25(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			bool ret = o.task_id25;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id25 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Boolean getter, the same pattern as task_id12.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_task_id26(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			bool ret = o.task_id26;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id26 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Boolean getter, the same pattern as task_id12.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_task_id27(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			bool ret = o.task_id27;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id27 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Boolean getter, the same pattern as task_id12.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_task_id28(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			bool ret = o.task_id28;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id28 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Boolean getter, the same pattern as task_id12.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_task_id29(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			bool ret = o.task_id29;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id29 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Integer getter: task_id30 is an int, while task_id30b just below is a bool and task_id30Zong
	/// is an int again, so the three related names reach Lua as different types.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_task_id30(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			int ret = o.task_id30;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id30 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Boolean getter for task_id30b; the b suffix names a separate bool member, not a boolean view
	/// of task_id30.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_task_id30b(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			bool ret = o.task_id30b;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id30b on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Integer getter for task_id30Zong, pushed as a number; it is read directly and not computed
	/// from task_id30.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_task_id30Zong(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			int ret = o.task_id30Zong;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id30Zong on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Boolean getter, the same pattern as task_id12.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_task_id31(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			bool ret = o.task_id31;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id31 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Boolean getter, the same pattern as task_id12.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_task_id32(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			bool ret = o.task_id32;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id32 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Boolean getter, the same pattern as task_id12.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_task_id33(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			bool ret = o.task_id33;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id33 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Boolean getter, the same pattern as task_id12.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_task_id34(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			bool ret = o.task_id34;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id34 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Boolean getter, the same pattern as task_id12.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_task_id35(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			bool ret = o.task_id35;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id35 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Integer getter between bool neighbours; task_id36 is an int.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_task_id36(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			int ret = o.task_id36;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id36 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Boolean getter, the same pattern as task_id12.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_task_id37(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			bool ret = o.task_id37;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id37 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Boolean getter, the same pattern as task_id12.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_task_id38(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			bool ret = o.task_id38;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id38 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Integer getter; task_id39 is an int, unlike task_id38 and task_id40 on either side.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_task_id39(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			int ret = o.task_id39;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id39 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Boolean getter, the same pattern as task_id12.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_task_id40(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			bool ret = o.task_id40;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id40 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Boolean getter, the same pattern as task_id12.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_task_id41(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			bool ret = o.task_id41;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id41 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Boolean getter, the same pattern as task_id12.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_task_id42(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			bool ret = o.task_id42;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id42 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Integer getter; task_id43 is an int among bool neighbours.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_task_id43(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			int ret = o.task_id43;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id43 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Boolean getter, the same pattern as task_id12.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_task_id44(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			bool ret = o.task_id44;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id44 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Boolean getter, the same pattern as task_id12.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_task_id45(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			bool ret = o.task_id45;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id45 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Boolean getter, the same pattern as task_id12.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_task_id46(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			bool ret = o.task_id46;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id46 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Boolean getter, the same pattern as task_id12.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_task_id47(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			bool ret = o.task_id47;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id47 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Boolean getter, the same pattern as task_id12.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_task_id48(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			bool ret = o.task_id48;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id48 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Boolean getter, the same pattern as task_id12.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_task_id49(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			bool ret = o.task_id49;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id49 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Boolean getter, the same pattern as task_id12.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_task_id50(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			bool ret = o.task_id50;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id50 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Boolean getter; it is the last bool task reader before task_id54.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_task_id51(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			bool ret = o.task_id51;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id51 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Integer getter for task_id54, the last of the task members read in this file.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_task_id54(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			int ret = o.task_id54;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id54 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Integer getter. The value is whatever is stored; nothing here adds it to anything despite
	/// the name.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_add_mp(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			int ret = o.add_mp;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index add_mp on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Integer getter, the same pattern as add_mp.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_add_hp(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			int ret = o.add_hp;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index add_hp on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Float getter, the only one in this file. lua_pushnumber widens the float to a double, which
	/// exposes float rounding: 0.1f arrives as about 0.100000001490116, so a script testing == 0.1
	/// gets false.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_player_neice_flag(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			float ret = o.player_neice_flag;
			// Whole floats such as 1f or 2f widen exactly, so those compare equal to 1 and 2 in
			// Lua.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index player_neice_flag on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Boolean getter, pushed as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_petOs(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			bool ret = o.petOs;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index petOs on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Integer getter; the pet1 to pet5 level readers are independent calls with no shared lookup
	/// between slots.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_pet1_lv(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			int ret = o.pet1_lv;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index pet1_lv on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Integer getter for the second pet level, the same pattern as pet1_lv.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_pet2_lv(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			int ret = o.pet2_lv;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index pet2_lv on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Integer getter for the third pet level, the same pattern as pet1_lv.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_pet3_lv(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			int ret = o.pet3_lv;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index pet3_lv on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Integer getter for the fourth pet level, the same pattern as pet1_lv.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_pet4_lv(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			int ret = o.pet4_lv;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index pet4_lv on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Integer getter for the fifth pet level, the same pattern as pet1_lv.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_pet5_lv(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			int ret = o.pet5_lv;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index pet5_lv on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// String getter; the name is converted to a Lua string at push time, as for labActorName.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_pet1_Name(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			string ret = o.pet1_Name;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index pet1_Name on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// String getter for the second pet name, the same pattern as pet1_Name.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_pet2_Name(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			string ret = o.pet2_Name;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index pet2_Name on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// String getter for the third pet name, the same pattern as pet1_Name.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_pet3_Name(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			string ret = o.pet3_Name;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index pet3_Name on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// String getter for the fourth pet name, the same pattern as pet1_Name.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_pet4_Name(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			string ret = o.pet4_Name;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index pet4_Name on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// String getter for the fifth pet name, the same pattern as pet1_Name.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_pet5_Name(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			string ret = o.pet5_Name;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index pet5_Name on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Integer getter; like the other pet readers it takes the GameMgrSc receiver, not a pet
	/// object.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_pet1_hg(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			int ret = o.pet1_hg;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index pet1_hg on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Integer getter, the same pattern as pet1_hg.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_pet2_hg(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			int ret = o.pet2_hg;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index pet2_hg on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Integer getter, the same pattern as pet1_hg.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_pet3_hg(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			int ret = o.pet3_hg;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index pet3_hg on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Integer getter, the same pattern as pet1_hg.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_pet4_hg(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			int ret = o.pet4_hg;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index pet4_hg on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Integer getter; an int cannot exceed int.MaxValue, 2147483647, so that is the largest value
	/// a script can receive here.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_pet1_exp(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			int ret = o.pet1_exp;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index pet1_exp on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Integer getter, the same pattern as pet1_exp.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_pet2_exp(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			int ret = o.pet2_exp;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index pet2_exp on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Integer getter, the same pattern as pet1_exp.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_pet3_exp(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			int ret = o.pet3_exp;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index pet3_exp on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Integer getter, the same pattern as pet1_exp.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_pet4_exp(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			int ret = o.pet4_exp;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index pet4_exp on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Integer getter. It returns a number only; a script has to map it to the pet readers above
	/// itself.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_cur_pet_id(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			int ret = o.cur_pet_id;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index cur_pet_id on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// String getter. The member is already text on the C# side, so a script can display it without
	/// converting it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_fightEnd_StrItem(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			string ret = o.fightEnd_StrItem;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index fightEnd_StrItem on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// String getter, the same pattern as fightEnd_StrItem; despite the content its name suggests,
	/// Lua receives a string, not a number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_fightEnd_StrGlod(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			string ret = o.fightEnd_StrGlod;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index fightEnd_StrGlod on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// String getter, the same pattern as fightEnd_StrItem.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_fightEnd_StrExp(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			string ret = o.fightEnd_StrExp;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index fightEnd_StrExp on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Integer getter; each gameBuff time member is read separately, so a script reading several
	/// sees each one's value at the moment of its own call.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_gameBuff_HP_time(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			int ret = o.gameBuff_HP_time;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index gameBuff_HP_time on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Integer getter, the same pattern as gameBuff_HP_time.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_gameBuff_MP_time(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			int ret = o.gameBuff_MP_time;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index gameBuff_MP_time on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Integer getter, the same pattern as gameBuff_HP_time.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_gameBuff_ATK_time(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			int ret = o.gameBuff_ATK_time;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index gameBuff_ATK_time on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Integer getter, the same pattern as gameBuff_HP_time.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_gameBuff_DEF_time(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			int ret = o.gameBuff_DEF_time;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index gameBuff_DEF_time on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Integer getter, the same pattern as gameBuff_HP_time.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_gameBuff_MZ_time(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			int ret = o.gameBuff_MZ_time;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index gameBuff_MZ_time on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Integer getter; it is the last of the gameBuff time readers.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_gameBuff_SB_time(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			int ret = o.gameBuff_SB_time;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index gameBuff_SB_time on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Integer getter for a buff value, kept apart from the matching time member above; reading one
	/// does not read the other.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_gameBuff_HP_value(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			int ret = o.gameBuff_HP_value;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index gameBuff_HP_value on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Integer getter, the same pattern as gameBuff_HP_value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_gameBuff_MP_value(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			int ret = o.gameBuff_MP_value;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index gameBuff_MP_value on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Integer getter, the same pattern as gameBuff_HP_value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_gameBuff_ATK_value(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			int ret = o.gameBuff_ATK_value;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index gameBuff_ATK_value on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Integer getter, the same pattern as gameBuff_HP_value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_gameBuff_DEF_value(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			int ret = o.gameBuff_DEF_value;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index gameBuff_DEF_value on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Integer getter, the same pattern as gameBuff_HP_value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_gameBuff_MZ_value(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			int ret = o.gameBuff_MZ_value;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index gameBuff_MZ_value on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Integer getter; it is the last of the gameBuff value readers.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_gameBuff_SB_value(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			int ret = o.gameBuff_SB_value;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index gameBuff_SB_value on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// String getter. The member is text, so a script that wants arithmetic on it must convert it
	/// itself, for example with tonumber.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_time_sjc(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			string ret = o.time_sjc;
			// Pushed as a string and not parsed here, so whatever the C# side stored, including
			// any formatting, reaches Lua unchanged.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index time_sjc on a nil value" : e.Message);
		}
	}
}
