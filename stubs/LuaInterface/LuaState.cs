// Stand-in for ToLua's LuaInterface: LuaState over a real Lua 5.4 (KeraLua), with ToLua's class
// registration (BeginClass, RegFunction, RegVar, EndClass) and DoFile/DoString for the host.
using System;
using System.Collections.Generic;
using System.IO;
using KeraLua;

namespace LuaInterface
{
	public delegate int LuaCSFunction(IntPtr L);

	[AttributeUsage(AttributeTargets.Method)]
	public sealed class MonoPInvokeCallbackAttribute : Attribute
	{
		public MonoPInvokeCallbackAttribute(Type type) { }
	}

	public class LuaException : Exception
	{
		public LuaException(string message) : base(message) { }
	}

	public class LuaState : IDisposable
	{
		// Class tables work as ToLua's: functions in the table, getters and setters in its ".get" and
		// ".set" tables, the base class in ".base". A C# function that fails returns the error marker
		// and its message, and the Lua wrapper raises the error, so no Lua error unwinds C# frames.
		const string Prelude = @"
local ERR = {}
local function check(first, ...)
	if first == ERR then error((...), 3) end
	return first, ...
end
local function wrap(f)
	return function(...) return check(f(...)) end
end
local function index(obj, k)
	local mt = getmetatable(obj)
	while mt do
		local v = rawget(mt, k)
		if v ~= nil then return v end
		local g = rawget(mt, '.get')[k]
		if g then return g(obj) end
		mt = rawget(mt, '.base')
	end
	error('field or property ' .. tostring(k) .. ' does not exist', 2)
end
local function newindex(obj, k, v)
	local mt = getmetatable(obj)
	while mt do
		local s = rawget(mt, '.set')[k]
		if s then return s(obj, v) end
		mt = rawget(mt, '.base')
	end
	error('field or property ' .. tostring(k) .. ' does not exist', 2)
end
local function newclass(name)
	return { ['.name'] = name, ['.get'] = {}, ['.set'] = {}, __index = index, __newindex = newindex }
end
local ubox = setmetatable({}, { __mode = 'v' })
return ERR, wrap, newclass, ubox
";

		public static LuaState current;

		internal readonly Lua lua;
		internal readonly int errRef, wrapRef, newClassRef, uboxRef;
		readonly List<LuaFunction> keep = new List<LuaFunction>();
		readonly Dictionary<Type, int> classes = new Dictionary<Type, int>();
		readonly List<KeyValuePair<Type, Type>> bases = new List<KeyValuePair<Type, Type>>();
		internal int objectMeta, arrayMeta;
		Type openType;
		int openRef;

		public LuaState()
		{
			lua = new Lua();
			lua.Encoding = System.Text.Encoding.UTF8;
			current = this;
			ToLua.Reset();
			Run(Prelude, "tolua", 4);
			uboxRef = lua.Ref(LuaRegistry.Index);
			newClassRef = lua.Ref(LuaRegistry.Index);
			wrapRef = lua.Ref(LuaRegistry.Index);
			errRef = lua.Ref(LuaRegistry.Index);
			objectMeta = NewMeta("System.Object");
			SetMeta(objectMeta, "__tostring", ToLua.op_ToString);
			arrayMeta = NewMeta("System.Array");
			SetMeta(arrayMeta, "__index", ToLua.ArrayIndex);
			SetMeta(arrayMeta, "__newindex", ToLua.ArrayNewIndex);
			SetMeta(arrayMeta, "__len", ToLua.ArrayLength);
			SetMeta(arrayMeta, "__tostring", ToLua.op_ToString);
		}

		int NewMeta(string name)
		{
			lua.RawGetInteger(LuaRegistry.Index, newClassRef);
			lua.PushString(name);
			lua.Call(1, 1);
			return lua.Ref(LuaRegistry.Index);
		}

		void SetMeta(int meta, string key, LuaCSFunction f)
		{
			lua.RawGetInteger(LuaRegistry.Index, meta);
			PushFunction(f);
			lua.SetField(-2, key);
			lua.Pop(1);
		}

		/// <summary>Pushes f wrapped so that the error it reports is raised in Lua.</summary>
		internal void PushFunction(LuaCSFunction f)
		{
			LuaFunction raw = L =>
			{
				int n;
				try
				{
					n = f(L);
				}
				catch (Exception e)
				{
					n = LuaDLL.toluaL_exception(L, e);
				}
				if (n >= 0) return n;
				Lua l = Lua.FromIntPtr(L);
				l.RawGetInteger(LuaRegistry.Index, errRef);
				LuaDLL.lua_pushstring(L, LuaDLL.pendingError);
				return 2;
			};
			keep.Add(raw);
			lua.RawGetInteger(LuaRegistry.Index, wrapRef);
			lua.PushCFunction(raw);
			lua.Call(1, 1);
		}

		/// <summary>Opens the class table of t, which Lua sees as the global of that name.</summary>
		public void BeginClass(Type t, Type baseType, string name = null)
		{
			openType = t;
			openRef = NewMeta(name ?? t.Name);
			classes[t] = openRef;
			if (baseType != null) bases.Add(new KeyValuePair<Type, Type>(t, baseType));
			lua.RawGetInteger(LuaRegistry.Index, openRef);
			lua.SetGlobal(name ?? t.Name);
		}

		public void RegFunction(string name, LuaCSFunction func) { SetMeta(openRef, name, func); }

		public void RegVar(string name, LuaCSFunction get, LuaCSFunction set)
		{
			lua.RawGetInteger(LuaRegistry.Index, openRef);
			if (get != null)
			{
				lua.GetField(-1, ".get");
				PushFunction(get);
				lua.SetField(-2, name);
				lua.Pop(1);
			}
			if (set != null)
			{
				lua.GetField(-1, ".set");
				PushFunction(set);
				lua.SetField(-2, name);
				lua.Pop(1);
			}
			lua.Pop(1);
		}

		public void EndClass()
		{
			foreach (KeyValuePair<Type, Type> b in bases)
			{
				int baseRef;
				if (!classes.TryGetValue(b.Value, out baseRef)) continue;
				lua.RawGetInteger(LuaRegistry.Index, classes[b.Key]);
				lua.RawGetInteger(LuaRegistry.Index, baseRef);
				lua.SetField(-2, ".base");
				lua.Pop(1);
			}
			openType = null;
		}

		/// <summary>The metatable for an object: its class or the nearest registered base class.</summary>
		internal int MetaFor(object o)
		{
			if (o is Array) return arrayMeta;
			for (Type t = o.GetType(); t != null; t = t.BaseType)
			{
				int r;
				if (classes.TryGetValue(t, out r)) return r;
			}
			return objectMeta;
		}

		public void DoString(string chunk, string chunkName = "LuaState.cs")
		{
			Run(chunk, chunkName, 0);
		}

		public void DoFile(string fileName)
		{
			Run(File.ReadAllText(fileName), "@" + fileName, 0);
		}

		void Run(string chunk, string chunkName, int results)
		{
			if (lua.LoadString(chunk, chunkName) != LuaStatus.OK || lua.PCall(0, results, 0) != LuaStatus.OK)
			{
				string msg = lua.ToString(-1);
				lua.Pop(1);
				throw new LuaException(msg);
			}
		}

		/// <summary>Calls the global function module.func with args; null when Lua has no such function.</summary>
		public object[] Call(string module, string func, object[] args)
		{
			int top = lua.GetTop();
			lua.GetGlobal(module);
			if (lua.Type(-1) == LuaType.Table) lua.GetField(-1, func);
			else lua.PushNil();
			if (lua.Type(-1) != LuaType.Function)
			{
				lua.SetTop(top);
				return null;
			}
			IntPtr L = lua.Handle;
			foreach (object a in args) ToLua.Push(L, a);
			if (lua.PCall(args.Length, -1, 0) != LuaStatus.OK)
			{
				string msg = lua.ToString(-1);
				lua.SetTop(top);
				throw new LuaException(msg);
			}
			object[] results = new object[lua.GetTop() - top - 1];
			for (int i = 0; i < results.Length; i++) results[i] = ToLua.ToObject(L, top + 2 + i);
			lua.SetTop(top);
			return results;
		}

		/// <summary>Sets a Lua global to a C# object.</summary>
		public void SetGlobal(string name, object value)
		{
			ToLua.Push(lua.Handle, value);
			lua.SetGlobal(name);
		}

		public void Dispose()
		{
			lua.Dispose();
			if (current == this) current = null;
		}
	}
}
