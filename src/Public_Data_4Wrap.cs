/// <summary>
/// Exposes Public_Data_4 to Lua through the ToLua binding. Register declares the class on a
/// LuaState with a New constructor, a __tostring metamethod and ten short fields, theData1 to
/// theData10, each wired to its own static getter and setter. Lua calls these static functions with
/// the raw state pointer. Stack slot 1 holds the Public_Data_4 value, and for setters slot 2 holds
/// the new number. Getters push the field as a Lua number and report one result, while setters
/// truncate the number to short, store it, pass the object back for slot 1 and report none. Every
/// accessor turns a thrown exception into a Lua error through toluaL_exception, with a nil-index
/// message when slot 1 produced no object.
/// </summary>
public class Public_Data_4Wrap
{
	/// <summary>
	/// All RegFunction and RegVar calls must sit between BeginClass and EndClass, which scope them
	/// to the Public_Data_4 class, here begun with null as the second argument. The quoted strings
	/// are the keys Lua code uses, so renaming one changes only the Lua-facing name, not the C#
	/// field.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(Public_Data_4), null);
		L.RegFunction("New", _CreatePublic_Data_4);
		// tostring() on a Public_Data_4 from Lua goes through ToLua's shared op_ToString routine
		// rather than a function of this class.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each RegVar pairs one field name with a getter and a setter: a Lua read of obj.theData1
		// runs get_theData1, and an assignment runs set_theData1.
		L.RegVar("theData1", get_theData1, set_theData1);
		L.RegVar("theData2", get_theData2, set_theData2);
		L.RegVar("theData3", get_theData3, set_theData3);
		L.RegVar("theData4", get_theData4, set_theData4);
		L.RegVar("theData5", get_theData5, set_theData5);
		L.RegVar("theData6", get_theData6, set_theData6);
		L.RegVar("theData7", get_theData7, set_theData7);
		L.RegVar("theData8", get_theData8, set_theData8);
		L.RegVar("theData9", get_theData9, set_theData9);
		L.RegVar("theData10", get_theData10, set_theData10);
		L.EndClass();
	}

	/// <summary>
	/// Backs Lua's New. It reads nothing from the stack, builds a default Public_Data_4, pushes it
	/// and returns 1, telling Lua that one value was left as the result. The attribute marks this
	/// and every accessor below as a LuaCSFunction callable from native code, as ahead-of-time
	/// compiled platforms need.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreatePublic_Data_4(System.IntPtr L)
	{
		LuaInterface.ToLua.PushValue(L, new Public_Data_4());
		return 1;
	}

	/// <summary>
	/// Reads theData1 from the object in slot 1 and leaves it on the Lua stack as a number.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_theData1(System.IntPtr L)
	{
		// o is declared outside the try so the catch can tell a missing receiver, where o is still
		// null, from any other failure.
		object o = null;

		try
		{
			// If ToObject yields null for slot 1, the cast or the field read that follows throws,
			// and control lands in the catch with o still null.
			o = LuaInterface.ToLua.ToObject(L, 1);
			Public_Data_4 obj = (Public_Data_4)o;
			short ret = obj.theData1;
			// The short widens to the double that lua_pushnumber takes without loss, so a field
			// holding -5 reaches Lua as -5.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			// With o null, Lua is told it indexed theData1 on nil. Otherwise the exception's own
			// message is used, for example when slot 1 holds an object of another type and the
			// cast fails. Whatever toluaL_exception returns becomes this callback's result.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData1 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Same read path as get_theData1, differing only in the field read and the field named in the
	/// nil message.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_theData2(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Public_Data_4 obj = (Public_Data_4)o;
			short ret = obj.theData2;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData2 on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_theData3(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Public_Data_4 obj = (Public_Data_4)o;
			short ret = obj.theData3;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData3 on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_theData4(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Public_Data_4 obj = (Public_Data_4)o;
			short ret = obj.theData4;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData4 on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_theData5(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Public_Data_4 obj = (Public_Data_4)o;
			short ret = obj.theData5;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData5 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Same pattern for theData6: 32767, the largest short, reaches Lua unchanged as 32767.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_theData6(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Public_Data_4 obj = (Public_Data_4)o;
			short ret = obj.theData6;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData6 on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_theData7(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Public_Data_4 obj = (Public_Data_4)o;
			short ret = obj.theData7;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData7 on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_theData8(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Public_Data_4 obj = (Public_Data_4)o;
			short ret = obj.theData8;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData8 on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_theData9(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Public_Data_4 obj = (Public_Data_4)o;
			short ret = obj.theData9;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData9 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// theData10 is the last of the ten getters and keeps the same push-one-result contract.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_theData10(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Public_Data_4 obj = (Public_Data_4)o;
			short ret = obj.theData10;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData10 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Writes the number in slot 2 into theData1 of the object in slot 1.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_theData1(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Public_Data_4 obj = (Public_Data_4)o;
			// luaL_checknumber yields a double from slot 2, and the explicit cast truncates toward
			// zero, so assigning 7.9 from Lua stores 7 and assigning -7.9 stores -7.
			short arg0 = (short)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.theData1 = arg0;
			// SetBack passes the updated obj to ToLua for slot 1. It must follow the assignment,
			// so that what is passed back already carries the new field value.
			LuaInterface.ToLua.SetBack(L, 1, obj);
			// Returns 0 because an assignment leaves no results for Lua.
			return 0;
		}
		catch (System.Exception e)
		{
			// Uses the same message choice as the getters. The text names theData1, so a
			// nil-receiver error points at the field that was being assigned.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData1 on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_theData2(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Public_Data_4 obj = (Public_Data_4)o;
			short arg0 = (short)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.theData2 = arg0;
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData2 on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_theData3(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Public_Data_4 obj = (Public_Data_4)o;
			short arg0 = (short)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.theData3 = arg0;
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData3 on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_theData4(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Public_Data_4 obj = (Public_Data_4)o;
			// Example of the truncation: assigning 12.5 to theData4 from Lua stores 12.
			short arg0 = (short)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.theData4 = arg0;
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData4 on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_theData5(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Public_Data_4 obj = (Public_Data_4)o;
			short arg0 = (short)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.theData5 = arg0;
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData5 on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_theData6(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Public_Data_4 obj = (Public_Data_4)o;
			short arg0 = (short)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.theData6 = arg0;
			// Keeps the read, truncate, store and SetBack order of set_theData1. Moving SetBack
			// above the store would pass back the object without the new value.
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData6 on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_theData7(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Public_Data_4 obj = (Public_Data_4)o;
			// A whole number such as -300 passes through the cast unchanged and is stored as -300
			// in theData7.
			short arg0 = (short)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.theData7 = arg0;
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData7 on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_theData8(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Public_Data_4 obj = (Public_Data_4)o;
			short arg0 = (short)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.theData8 = arg0;
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData8 on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_theData9(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Public_Data_4 obj = (Public_Data_4)o;
			short arg0 = (short)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.theData9 = arg0;
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData9 on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// theData10 is the last setter and returns 0 after SetBack like the other nine.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_theData10(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Public_Data_4 obj = (Public_Data_4)o;
			// 0.99 from Lua truncates to 0 here, and -0.5 also becomes 0.
			short arg0 = (short)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.theData10 = arg0;
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (System.Exception e)
		{
			// As in the other setters, only a null o selects the theData10 nil message, and any
			// other failure reports the exception's own text.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index theData10 on a nil value" : e.Message);
		}
	}
}
