/*
 * Lua-callable setters that copy one value from a Lua script into a field of a GameMgrSc object.
 * The fields cover task flags and counters, add_mp and add_hp, per-slot pet level, name, hg and
 * exp values, fight-end strings, buff durations and amounts, and time_sjc. Every method takes the
 * same path: it reads the target from Lua stack slot 1, casts it to GameMgrSc, type-checks and
 * reads the new value from slot 2, assigns it, and returns 0. The methods share no state beyond
 * the target object, and no call order between them is required. Exceptions become Lua errors
 * through toluaL_exception, with a nil-specific message when slot 1 held no object.
 */
using System;
using LuaInterface;

public partial class GameMgrScWrap
{
	/// <summary>
	/// The attribute ties this static method to the LuaCSFunction delegate shape, so AOT platforms
	/// can emit a native entry point for the Lua runtime to call. The Lua side calls it with two
	/// stack values: the object whose field is being set in slot 1, and the new value in slot 2.
	/// The pattern described here repeats in every setter below, which differ only in the field
	/// written and how slot 2 is read.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_task_id21(System.IntPtr L)
	{
		// Declared before the try so the catch can see whether slot 1 produced an object. It stays
		// null if ToObject itself throws or returns nothing for a Lua nil.
		object obj = null;

		try
		{
			// Slot 1 holds the receiver, following the usual Lua convention that a setter receives
			// (object, value).
			obj = LuaInterface.ToLua.ToObject(L, 1);
			// When obj is null, this cast yields a null reference rather than failing, and the
			// error appears only at the assignment. When obj is some other type, an
			// InvalidCastException is thrown while obj is non-null, so the catch reports that
			// exception's own message.
			GameMgrSc o = (GameMgrSc)obj;
			// The value is validated before any field is touched, so a wrong-typed argument leaves
			// task_id21 at its previous value.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			// The field write is the method's only effect on the object. Nothing is raised or
			// recalculated here, so anything else that depends on this flag sees the new value the
			// next time it reads it.
			o.task_id21 = arg0;
			// A Lua C function returns how many results it pushed onto the stack. A setter pushes
			// none, so it returns 0.
			return 0;
		}
		catch (System.Exception e)
		{
			// The message is chosen by whether the receiver was missing. Setting obj.task_id21 on
			// a nil obj gives "attempt to index task_id21 on a nil value". A non-boolean value on
			// a real object gives the exception's own text instead. If slot 1 is nil and slot 2 is
			// also wrong, the nil message still wins because obj is null.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id21 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Same read, check and assign sequence as the other boolean setters, aimed at task_id22.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_task_id22(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			// As in every boolean setter here, slot 2 must already be a Lua boolean.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			o.task_id22 = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			// The field name is repeated inside the literal, so renaming the field also means
			// updating this string to keep the message accurate.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id22 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Boolean setter for task_id23, following the same sequence.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_task_id23(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			o.task_id23 = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id23 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Boolean setter for task_id24.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_task_id24(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			o.task_id24 = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id24 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Boolean setter for task_id25. It differs from its neighbours only in the field name.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_task_id25(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			o.task_id25 = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id25 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Boolean setter for task_id26.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_task_id26(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			o.task_id26 = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id26 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Boolean setter for task_id27.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_task_id27(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			o.task_id27 = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id27 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Boolean setter for task_id28.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_task_id28(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			o.task_id28 = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id28 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Boolean setter for task_id29.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_task_id29(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			o.task_id29 = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id29 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Unlike the neighbouring task flags, task_id30 is numeric. This setter reads a Lua number
	/// instead of a boolean.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_task_id30(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			// luaL_checknumber yields a double, and the C# cast truncates toward zero. A Lua value
			// of 3.9 is stored as 3, and -2.5 is stored as -2. Fractions are dropped silently
			// rather than rejected.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			o.task_id30 = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id30 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// task_id30b is a boolean field that sits alongside the numeric task_id30. Each field has its
	/// own setter with its own value type, and neither touches the other.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_task_id30b(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			o.task_id30b = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id30b on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Numeric setter for task_id30Zong. Slot 2 goes through the same double-to-int truncation as
	/// task_id30.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_task_id30Zong(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			// A Lua number such as 10.0 arrives as the double 10 and is stored as the int 10.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			o.task_id30Zong = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id30Zong on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Boolean setter for task_id31.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_task_id31(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			o.task_id31 = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id31 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Boolean setter for task_id32.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_task_id32(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			o.task_id32 = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id32 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Boolean setter for task_id33.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_task_id33(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			o.task_id33 = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id33 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Boolean setter for task_id34.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_task_id34(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			o.task_id34 = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id34 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Boolean setter for task_id35.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_task_id35(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			o.task_id35 = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id35 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// task_id36 is numeric, so its value is read with luaL_checknumber and truncated to int.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_task_id36(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			// Truncation rather than rounding: 7.99 becomes 7.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			o.task_id36 = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id36 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Boolean setter for task_id37.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_task_id37(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			o.task_id37 = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id37 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Boolean setter for task_id38.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_task_id38(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			o.task_id38 = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id38 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Numeric setter for task_id39, using the same int truncation as the other numeric task
	/// fields.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_task_id39(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			o.task_id39 = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id39 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Boolean setter for task_id40.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_task_id40(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			o.task_id40 = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id40 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Boolean setter for task_id41.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_task_id41(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			o.task_id41 = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id41 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Boolean setter for task_id42.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_task_id42(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			o.task_id42 = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id42 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Numeric setter for task_id43. The Lua double is cast to int before it is assigned.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_task_id43(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			o.task_id43 = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id43 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Boolean setter for task_id44.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_task_id44(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			o.task_id44 = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id44 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Boolean setter for task_id45.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_task_id45(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			o.task_id45 = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id45 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Boolean setter for task_id46.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_task_id46(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			o.task_id46 = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id46 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Boolean setter for task_id47.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_task_id47(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			o.task_id47 = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id47 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Boolean setter for task_id48.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_task_id48(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			o.task_id48 = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id48 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Boolean setter for task_id49.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_task_id49(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			o.task_id49 = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id49 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Boolean setter for task_id50.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_task_id50(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			o.task_id50 = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id50 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Boolean setter for task_id51.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_task_id51(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			o.task_id51 = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id51 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Numeric setter for task_id54. It uses the same double-to-int conversion as the other numeric
	/// task fields.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_task_id54(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			o.task_id54 = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index task_id54 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Writes add_mp. The value replaces the field's contents; it is not added to what the field
	/// already holds.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_add_mp(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			// A Lua value of 25.6 is stored as 25. The fractional part is discarded before the
			// assignment.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			o.add_mp = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index add_mp on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Writes add_hp with the same replace-not-accumulate behaviour and int truncation as add_mp.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_add_hp(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			o.add_hp = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index add_hp on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// The only float-typed field in this set.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_player_neice_flag(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			// The double from Lua is narrowed to float, so precision beyond about seven
			// significant digits is lost. For example, 0.1 is stored as the nearest float value
			// rather than the exact double.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			o.player_neice_flag = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index player_neice_flag on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Boolean setter for petOs.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_petOs(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			o.petOs = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index petOs on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Pet level for slot 1. The pet fields come in parallel numbered groups, and each numbered
	/// setter writes only its own slot's field.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_pet1_lv(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			// Any Lua number is accepted and truncated. Nothing here limits the level to a range,
			// so negative or very large values reach the field as given.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			o.pet1_lv = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index pet1_lv on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Pet level for slot 2, handled exactly like slot 1.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_pet2_lv(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			o.pet2_lv = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index pet2_lv on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Pet level for slot 3.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_pet3_lv(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			o.pet3_lv = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index pet3_lv on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Pet level for slot 4.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_pet4_lv(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			o.pet4_lv = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index pet4_lv on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Pet level for slot 5.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_pet5_lv(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			o.pet5_lv = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index pet5_lv on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Sets pet slot 1's name from a Lua string.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_pet1_Name(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			// CheckString validates slot 2 as a string before it is read, so a wrong-typed value
			// ends in the catch and pet1_Name keeps its old value.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			o.pet1_Name = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index pet1_Name on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Name setter for pet slot 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_pet2_Name(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			o.pet2_Name = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index pet2_Name on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Name setter for pet slot 3.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_pet3_Name(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			o.pet3_Name = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index pet3_Name on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Name setter for pet slot 4.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_pet4_Name(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			o.pet4_Name = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index pet4_Name on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Name setter for pet slot 5.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_pet5_Name(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			o.pet5_Name = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index pet5_Name on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Numeric setter for pet1_hg, with int truncation of the Lua number.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_pet1_hg(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			o.pet1_hg = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index pet1_hg on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Numeric setter for pet2_hg.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_pet2_hg(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			o.pet2_hg = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index pet2_hg on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Numeric setter for pet3_hg.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_pet3_hg(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			o.pet3_hg = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index pet3_hg on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// The methods from here on use the short names IntPtr, ToLua, LuaDLL and Exception, which the
	/// using directives at the top resolve. The calls are the same as the fully qualified ones
	/// above.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_pet4_hg(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			// Same truncation as the other numeric setters: 4.5 becomes 4.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.pet4_hg = arg0;
			return 0;
		}
		catch(Exception e)
		{
			// The error path matches the qualified versions. A nil receiver gets the
			// field-specific message, and any other failure passes the exception text through.
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index pet4_hg on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Sets slot 1 pet experience. Like the levels, the value overwrites the field rather than
	/// adding to it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_pet1_exp(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			// Very large experience values need care. A double outside the int range has no
			// meaningful int result under this cast, so values are expected to stay within int
			// bounds.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.pet1_exp = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index pet1_exp on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Experience setter for pet slot 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_pet2_exp(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.pet2_exp = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index pet2_exp on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Experience setter for pet slot 3.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_pet3_exp(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.pet3_exp = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index pet3_exp on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Experience setter for pet slot 4.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_pet4_exp(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.pet4_exp = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index pet4_exp on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Sets cur_pet_id as an int. Nothing here checks that the id matches one of the numbered pet
	/// slots whose fields are set above.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_cur_pet_id(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.cur_pet_id = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index cur_pet_id on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Stores a fight-end string verbatim. Nothing here parses or reformats the text.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_fightEnd_StrItem(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			// A non-string in slot 2 is reported through the catch, and fightEnd_StrItem keeps its
			// previous text.
			string arg0 = ToLua.CheckString(L, 2);
			o.fightEnd_StrItem = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index fightEnd_StrItem on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// String setter for fightEnd_StrGlod, following the same pattern as fightEnd_StrItem.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_fightEnd_StrGlod(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			string arg0 = ToLua.CheckString(L, 2);
			o.fightEnd_StrGlod = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index fightEnd_StrGlod on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// String setter for fightEnd_StrExp.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_fightEnd_StrExp(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			string arg0 = ToLua.CheckString(L, 2);
			o.fightEnd_StrExp = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index fightEnd_StrExp on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Buff fields come in matching _time and _value pairs per buff kind. Each setter writes only
	/// one half, so Lua must set both halves to change a buff completely.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_gameBuff_HP_time(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			// The duration is truncated to an int. A Lua value of 30.7 is stored as 30.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.gameBuff_HP_time = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index gameBuff_HP_time on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Duration setter for the MP buff.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_gameBuff_MP_time(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.gameBuff_MP_time = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index gameBuff_MP_time on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Duration setter for the ATK buff.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_gameBuff_ATK_time(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.gameBuff_ATK_time = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index gameBuff_ATK_time on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Duration setter for the DEF buff.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_gameBuff_DEF_time(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.gameBuff_DEF_time = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index gameBuff_DEF_time on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Duration setter for the MZ buff.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_gameBuff_MZ_time(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.gameBuff_MZ_time = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index gameBuff_MZ_time on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Duration setter for the SB buff.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_gameBuff_SB_time(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.gameBuff_SB_time = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index gameBuff_SB_time on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Value half of the HP buff pair, paired with gameBuff_HP_time above.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_gameBuff_HP_value(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			// Amounts use the same truncation as durations, so fractional buff amounts cannot be
			// stored.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.gameBuff_HP_value = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index gameBuff_HP_value on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Value setter for the MP buff.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_gameBuff_MP_value(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.gameBuff_MP_value = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index gameBuff_MP_value on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Value setter for the ATK buff.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_gameBuff_ATK_value(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.gameBuff_ATK_value = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index gameBuff_ATK_value on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Value setter for the DEF buff.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_gameBuff_DEF_value(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.gameBuff_DEF_value = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index gameBuff_DEF_value on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Value setter for the MZ buff.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_gameBuff_MZ_value(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.gameBuff_MZ_value = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index gameBuff_MZ_value on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Value setter for the SB buff.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_gameBuff_SB_value(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.gameBuff_SB_value = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index gameBuff_SB_value on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// time_sjc is held as a string, not a number. Whatever text Lua passes is stored unchanged,
	/// with no parsing or range check.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_time_sjc(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GameMgrSc o = (GameMgrSc)obj;
			// Reads slot 2 through CheckString, like the other string setters. A wrong type
			// reaches the catch and leaves the previous text in place.
			string arg0 = ToLua.CheckString(L, 2);
			o.time_sjc = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj == null ? "attempt to index time_sjc on a nil value" : e.Message);
		}
	}
}
