/*
 * Lets Lua scripts create Public_Data_3 values and read or write its six numeric and six string
 * fields through the ToLua binding library. Register declares the type and ties each field name to
 * a getter/setter callback pair. Lua then calls those callbacks with the target in stack slot 1
 * and, for writes, the new value in slot 2. theData1 crosses the boundary through tolua's int64
 * push and check calls, while theData2 to theData6 travel as doubles and are narrowed to short on
 * the way in. Setters store the updated value back into slot 1, and exceptions become Lua errors.
 */
using System;
using LuaInterface;

public class Public_Data_3Wrap
{
	public Public_Data_3Wrap()
	{
	}

	/// <summary>
	/// Members are added between BeginClass and EndClass, which open and close the Public_Data_3
	/// type on L; each RegVar name is what Lua code writes, e.g. obj.theStrData3.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Public_Data_3), null, null);
		L.RegFunction("New", new LuaCSFunction(_CreatePublic_Data_3));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("theData1", new LuaCSFunction(get_theData1), new LuaCSFunction(set_theData1));
		L.RegVar("theData2", new LuaCSFunction(get_theData2), new LuaCSFunction(set_theData2));
		L.RegVar("theData3", new LuaCSFunction(get_theData3), new LuaCSFunction(set_theData3));
		L.RegVar("theData4", new LuaCSFunction(get_theData4), new LuaCSFunction(set_theData4));
		L.RegVar("theData5", new LuaCSFunction(get_theData5), new LuaCSFunction(set_theData5));
		L.RegVar("theData6", new LuaCSFunction(get_theData6), new LuaCSFunction(set_theData6));
		L.RegVar("theStrData1", new LuaCSFunction(get_theStrData1), new LuaCSFunction(set_theStrData1));
		L.RegVar("theStrData2", new LuaCSFunction(get_theStrData2), new LuaCSFunction(set_theStrData2));
		L.RegVar("theStrData3", new LuaCSFunction(get_theStrData3), new LuaCSFunction(set_theStrData3));
		L.RegVar("theStrData4", new LuaCSFunction(get_theStrData4), new LuaCSFunction(set_theStrData4));
		L.RegVar("theStrData5", new LuaCSFunction(get_theStrData5), new LuaCSFunction(set_theStrData5));
		L.RegVar("theStrData6", new LuaCSFunction(get_theStrData6), new LuaCSFunction(set_theStrData6));
		L.EndClass();
	}

	/// <summary>
	/// New reads no arguments: it pushes default(Public_Data_3) rather than calling a constructor,
	/// and reports one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreatePublic_Data_3(IntPtr L)
	{
		ToLua.PushValue(L, default(Public_Data_3));
		return 1;
	}

	/// <summary>
	/// theData1 is a long, while the other numeric getters push a double, which holds integers
	/// exactly only up to 2^53 (9,007,199,254,740,992). Pushing through tolua_pushint64 keeps a
	/// value such as 9,007,199,254,740,993 from being rounded.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_theData1(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_3 obj = (Public_Data_3)o;
			long ret = obj.theData1;
			LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData1 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// A short always fits exactly in a double, so widening theData2 for lua_pushnumber loses
	/// nothing; -32768 arrives in Lua as -32768.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_theData2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_3 obj = (Public_Data_3)o;
			short ret = obj.theData2;
			LuaDLL.lua_pushnumber(L, (double)ret);
			return 1;
		}
		catch (Exception e)
		{
			// o stays null if ToObject returned null or threw, which gives the nil-value message.
			// A later failure, such as slot 1 holding another type so the cast fails, reports
			// e.Message instead.
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData2 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_theData3(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_3 obj = (Public_Data_3)o;
			short ret = obj.theData3;
			LuaDLL.lua_pushnumber(L, (double)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData3 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_theData4(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_3 obj = (Public_Data_3)o;
			short ret = obj.theData4;
			LuaDLL.lua_pushnumber(L, (double)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData4 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_theData5(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_3 obj = (Public_Data_3)o;
			short ret = obj.theData5;
			LuaDLL.lua_pushnumber(L, (double)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData5 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_theData6(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_3 obj = (Public_Data_3)o;
			short ret = obj.theData6;
			LuaDLL.lua_pushnumber(L, (double)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData6 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// String fields need no conversion: the .NET string goes directly to lua_pushstring as the
	/// single result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_theStrData1(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_3 obj = (Public_Data_3)o;
			string ret = obj.theStrData1;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theStrData1 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_theStrData2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_3 obj = (Public_Data_3)o;
			string ret = obj.theStrData2;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theStrData2 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_theStrData3(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_3 obj = (Public_Data_3)o;
			string ret = obj.theStrData3;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theStrData3 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_theStrData4(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_3 obj = (Public_Data_3)o;
			string ret = obj.theStrData4;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theStrData4 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_theStrData5(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_3 obj = (Public_Data_3)o;
			string ret = obj.theStrData5;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theStrData5 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_theStrData6(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_3 obj = (Public_Data_3)o;
			string ret = obj.theStrData6;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theStrData6 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Writes theData1 through tolua_checkint64, the counterpart of tolua_pushint64 in
	/// get_theData1, so the 64-bit value does not pass through a double here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_theData1(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_3 obj = (Public_Data_3)o;
			long arg0 = LuaDLL.tolua_checkint64(L, 2);
			obj.theData1 = arg0;
			// obj was cast out of slot 1, and SetBack puts the updated obj back there. Without
			// this, where the cast produced a copy, obj.theData1 = x would appear to do nothing in
			// Lua.
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData1 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_theData2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_3 obj = (Public_Data_3)o;
			// luaL_checknumber yields a double, and the cast to short drops the fraction toward
			// zero: 3.7 becomes 3 and -2.9 becomes -2. C# leaves an out-of-range result
			// unspecified in an unchecked context, so arguments need to stay within -32768..32767.
			short arg0 = (short)LuaDLL.luaL_checknumber(L, 2);
			obj.theData2 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData2 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_theData3(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_3 obj = (Public_Data_3)o;
			// This is the same double-to-short narrowing as theData2: 12.99 is stored as 12.
			short arg0 = (short)LuaDLL.luaL_checknumber(L, 2);
			obj.theData3 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData3 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_theData4(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_3 obj = (Public_Data_3)o;
			// luaL_checknumber raises an error for a non-number argument before theData4 is
			// changed.
			short arg0 = (short)LuaDLL.luaL_checknumber(L, 2);
			obj.theData4 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData4 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_theData5(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_3 obj = (Public_Data_3)o;
			// Truncation toward zero means -0.5 is stored as 0, so any negative fraction above -1
			// becomes zero.
			short arg0 = (short)LuaDLL.luaL_checknumber(L, 2);
			obj.theData5 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData5 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_theData6(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_3 obj = (Public_Data_3)o;
			short arg0 = (short)LuaDLL.luaL_checknumber(L, 2);
			obj.theData6 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			// The catch makes the same nil-versus-message choice as the other setters; assigning
			// theData6 on nil reports "attempt to index theData6 on a nil value".
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData6 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// String setters share one shape: the target comes from slot 1 and the text from slot 2 via
	/// CheckString, then the value is assigned and written back, and 0 is returned because nothing
	/// is left for Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_theStrData1(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_3 obj = (Public_Data_3)o;
			// CheckString runs before the assignment, so an argument it rejects leaves theStrData1
			// as it was.
			string arg0 = ToLua.CheckString(L, 2);
			obj.theStrData1 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theStrData1 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_theStrData2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_3 obj = (Public_Data_3)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.theStrData2 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theStrData2 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_theStrData3(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_3 obj = (Public_Data_3)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.theStrData3 = arg0;
			// The write-back matters here as much as in the numeric setters, because without it a
			// write to theStrData3 could be lost.
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theStrData3 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_theStrData4(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_3 obj = (Public_Data_3)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.theStrData4 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theStrData4 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_theStrData5(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_3 obj = (Public_Data_3)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.theStrData5 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theStrData5 on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_theStrData6(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Public_Data_3 obj = (Public_Data_3)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.theStrData6 = arg0;
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			// Every field callback in this class uses this error path, so setting theStrData6 on
			// nil yields "attempt to index theStrData6 on a nil value" rather than an exception
			// message.
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theStrData6 on a nil value" : e.Message);
		}
	}
}
