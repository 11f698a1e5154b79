/*
 * Exposes the fields of Public_Data_2 to Lua scripts through the ToLua binding library. Register
 * declares the type on a LuaState, wiring a New constructor, a __tostring handler and one
 * getter/setter pair per field. Lua then runs the static callbacks whenever a script reads or
 * writes one of those fields. Each field callback takes the target value from Lua stack slot 1,
 * and setters take the new value from slot 2. Setters store the modified value back into slot 1,
 * and failures become Lua errors instead of escaping as .NET exceptions.
 */
using System;
using LuaInterface;

public class Public_Data_2Wrap
{
	public Public_Data_2Wrap()
	{
	}

	/// <summary>
	/// BeginClass opens the Public_Data_2 type on L, each RegFunction/RegVar call adds a member,
	/// and EndClass closes it. The string passed to RegVar is the exact field name Lua code uses,
	/// with its first callback serving reads and its second serving writes.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Public_Data_2), null, null);
		L.RegFunction("New", new LuaCSFunction(_CreatePublic_Data_2));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("theData_short", new LuaCSFunction(get_theData_short), new LuaCSFunction(set_theData_short));
		L.RegVar("theData_int", new LuaCSFunction(get_theData_int), new LuaCSFunction(set_theData_int));
		L.RegVar("str_a", new LuaCSFunction(get_str_a), new LuaCSFunction(set_str_a));
		L.RegVar("str_b", new LuaCSFunction(get_str_b), new LuaCSFunction(set_str_b));
		L.RegVar("str_c", new LuaCSFunction(get_str_c), new LuaCSFunction(set_str_c));
		L.RegVar("str_d", new LuaCSFunction(get_str_d), new LuaCSFunction(set_str_d));
		L.EndClass();
	}

	/// <summary>
	/// Backs Lua's New: it reads no arguments and pushes default(Public_Data_2) instead of calling
	/// a constructor; returning 1 tells Lua that one result was pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreatePublic_Data_2(IntPtr L)
	{
		ToLua.PushValue(L, default(Public_Data_2));
		return 1;
	}

	/// <summary>
	/// o is declared outside the try so the catch can tell whether the target was ever fetched from
	/// slot 1; the array is then pushed as the single result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_theData_short(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_2 obj = (Public_Data_2)o;
			short[] ret = obj.theData_short;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// If ToObject returned null or threw, o is still null and the error reads "attempt to
			// index theData_short on a nil value"; once o is set, a failing cast or push reports
			// the exception's own message.
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData_short on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_theData_int(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_2 obj = (Public_Data_2)o;
			int[] ret = obj.theData_int;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData_int on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_str_a(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_2 obj = (Public_Data_2)o;
			string ret = obj.str_a;
			// Strings go straight to lua_pushstring, while the array getters above go through
			// ToLua.Push.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index str_a on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_str_b(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_2 obj = (Public_Data_2)o;
			string ret = obj.str_b;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index str_b on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_str_c(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_2 obj = (Public_Data_2)o;
			string ret = obj.str_c;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index str_c on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_str_d(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_2 obj = (Public_Data_2)o;
			string ret = obj.str_d;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index str_d on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Setter shape: the target comes from slot 1 and the new value from slot 2, and it returns 0
	/// because it leaves no result for Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_theData_short(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_2 obj = (Public_Data_2)o;
			// CheckNumberArray validates argument 2 as a number array before anything is assigned,
			// and because o is already set, a failure reports the exception's message.
			short[] arg0 = ToLua.CheckNumberArray<short>(L, 2);
			obj.theData_short = arg0;
			// obj came out of slot 1 through a cast; SetBack writes it into slot 1 again, so the
			// assignment still reaches the Lua-side value where that cast produced a copy.
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData_short on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_theData_int(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_2 obj = (Public_Data_2)o;
			int[] arg0 = ToLua.CheckNumberArray<int>(L, 2);
			obj.theData_int = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData_int on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_str_a(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_2 obj = (Public_Data_2)o;
			// CheckString runs before the assignment, so an argument it rejects leaves str_a
			// unchanged.
			string arg0 = ToLua.CheckString(L, 2);
			obj.str_a = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index str_a on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_str_b(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_2 obj = (Public_Data_2)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.str_b = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index str_b on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_str_c(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_2 obj = (Public_Data_2)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.str_c = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index str_c on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_str_d(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_2 obj = (Public_Data_2)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.str_d = arg0;
			// This is the same write-back as the other setters; without it, str_d updates could
			// vanish whenever the cast yields a copy.
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index str_d on a nil value" : e.Message);
		}
	}
}
