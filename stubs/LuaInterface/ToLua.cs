// Stand-in for ToLua's LuaInterface: ToLua and LuaDLL, the members the generated wrappers call.
// C# objects live in a table here; Lua holds them as userdata carrying their index, with their
// class table as metatable. A failure throws LuaException, which the wrapper's catch hands to
// toluaL_exception, and LuaState raises it as a Lua error.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using KeraLua;

namespace LuaInterface
{
	public static class ToLua
	{
		static readonly List<object> objects = new List<object>();
		static readonly Dictionary<object, int> indexes = new Dictionary<object, int>(ReferenceEqualityComparer.Instance);

		internal static void Reset()
		{
			objects.Clear();
			indexes.Clear();
		}

		internal static string ArgError(Lua l, int pos, string expected)
		{
			return "bad argument #" + pos + " (" + expected + " expected, got " + l.TypeName(l.Type(pos)) + ")";
		}

		public static object ToObject(IntPtr L, int stackPos)
		{
			Lua l = Lua.FromIntPtr(L);
			switch (l.Type(stackPos))
			{
				case LuaType.Boolean: return l.ToBoolean(stackPos);
				case LuaType.Number: return l.ToNumber(stackPos);
				case LuaType.String: return Encoding.UTF8.GetString(l.ToBuffer(stackPos));
				case LuaType.UserData: return objects[Marshal.ReadInt32(l.ToUserData(stackPos))];
				default: return null;
			}
		}

		public static object CheckObject(IntPtr L, int stackPos, Type type)
		{
			object o = ToObject(L, stackPos);
			if (o == null || type.IsInstanceOfType(o)) return o;
			throw new LuaException(ArgError(Lua.FromIntPtr(L), stackPos, type.Name));
		}

		/// <summary>As CheckObject; a destroyed Unity object reads as null.</summary>
		public static object CheckUnityObject(IntPtr L, int stackPos, Type type)
		{
			UnityEngine.Object o = (UnityEngine.Object)CheckObject(L, stackPos, type);
			return o == null ? null : o;
		}

		public static string CheckString(IntPtr L, int stackPos)
		{
			Lua l = Lua.FromIntPtr(L);
			LuaType t = l.Type(stackPos);
			if (t == LuaType.Nil) return null;
			if (t == LuaType.String || t == LuaType.Number) return Encoding.UTF8.GetString(l.ToBuffer(stackPos));
			throw new LuaException(ArgError(l, stackPos, "string"));
		}

		/// <summary>A Lua table of numbers (or an array userdata) as T[]; nil gives null.</summary>
		public static T[] CheckNumberArray<T>(IntPtr L, int stackPos)
		{
			Lua l = Lua.FromIntPtr(L);
			LuaType t = l.Type(stackPos);
			if (t == LuaType.Nil) return null;
			if (t == LuaType.UserData && ToObject(L, stackPos) is T[]) return (T[])ToObject(L, stackPos);
			if (t != LuaType.Table) throw new LuaException(ArgError(l, stackPos, typeof(T).Name + "[]"));
			T[] a = new T[l.RawLen(stackPos)];
			for (int i = 0; i < a.Length; i++)
			{
				l.RawGetInteger(stackPos, i + 1);
				if (l.Type(-1) != LuaType.Number) throw new LuaException("bad argument #" + stackPos + " (array of numbers expected)");
				a[i] = (T)Convert.ChangeType(l.ToNumber(-1), typeof(T));
				l.Pop(1);
			}
			return a;
		}

		public static void CheckArgsCount(IntPtr L, int count)
		{
			int c = Lua.FromIntPtr(L).GetTop();
			if (c != count) throw new LuaException("no overload for method takes '" + c + "' arguments");
		}

		public static void Push(IntPtr L, object o)
		{
			Lua l = Lua.FromIntPtr(L);
			if (o == null) l.PushNil();
			else if (o is string) LuaDLL.lua_pushstring(L, (string)o);
			else if (o is bool) l.PushBoolean((bool)o);
			else if (o is int || o is long || o is short || o is byte || o is sbyte || o is ushort || o is uint || o is Enum) l.PushInteger(Convert.ToInt64(o));
			else if (o is float || o is double || o is decimal) l.PushNumber(Convert.ToDouble(o));
			else PushUserData(L, o, !o.GetType().IsValueType);
		}

		/// <summary>A struct is pushed as its own boxed copy.</summary>
		public static void PushValue(IntPtr L, ValueType v) { PushUserData(L, v, false); }

		// A reference type keeps one userdata while Lua holds it, so the same object stays equal.
		static void PushUserData(IntPtr L, object o, bool shared)
		{
			Lua l = Lua.FromIntPtr(L);
			LuaState state = LuaState.current;
			int index;
			if (shared && indexes.TryGetValue(o, out index))
			{
				l.RawGetInteger(LuaRegistry.Index, state.uboxRef);
				if (l.RawGetInteger(-1, index) == LuaType.UserData)
				{
					l.Remove(-2);
					return;
				}
				l.Pop(2);
			}
			else
			{
				index = objects.Count;
				objects.Add(o);
				if (shared) indexes[o] = index;
			}
			Marshal.WriteInt32(l.NewUserData(4), index);
			l.RawGetInteger(LuaRegistry.Index, state.MetaFor(o));
			l.SetMetaTable(-2);
			if (!shared) return;
			l.RawGetInteger(LuaRegistry.Index, state.uboxRef);
			l.PushCopy(-2);
			l.RawSetInteger(-2, index);
			l.Pop(1);
		}

		/// <summary>Writes a changed struct back into the userdata at stackPos.</summary>
		public static void SetBack(IntPtr L, int stackPos, object o)
		{
			objects[Marshal.ReadInt32(Lua.FromIntPtr(L).ToUserData(stackPos))] = o;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		public static int op_ToString(IntPtr L)
		{
			object o = ToObject(L, 1);
			LuaDLL.lua_pushstring(L, o == null ? "null" : o.ToString());
			return 1;
		}

		// Arrays index from 0, as ToLua's; Length gives the size.
		internal static int ArrayIndex(IntPtr L)
		{
			Array a = (Array)ToObject(L, 1);
			object k = ToObject(L, 2);
			if (k is double) Push(L, a.GetValue((int)(double)k));
			else if ("Length".Equals(k)) Push(L, a.Length);
			else throw new LuaException("field or property " + k + " does not exist");
			return 1;
		}

		internal static int ArrayNewIndex(IntPtr L)
		{
			Array a = (Array)ToObject(L, 1);
			int i = (int)LuaDLL.luaL_checknumber(L, 2);
			object v = ToObject(L, 3);
			Type e = a.GetType().GetElementType();
			a.SetValue(v == null || e.IsInstanceOfType(v) ? v : Convert.ChangeType(v, e), i);
			return 0;
		}

		internal static int ArrayLength(IntPtr L)
		{
			Push(L, ((Array)ToObject(L, 1)).Length);
			return 1;
		}
	}

	public static class LuaDLL
	{
		internal static string pendingError;

		/// <summary>Records the error for LuaState to raise in Lua once this function returns.</summary>
		public static int toluaL_exception(IntPtr L, Exception e, string msg = null)
		{
			pendingError = msg ?? e.Message;
			return -1;
		}

		public static double luaL_checknumber(IntPtr L, int stackPos)
		{
			Lua l = Lua.FromIntPtr(L);
			if (l.IsNumber(stackPos)) return l.ToNumber(stackPos);
			throw new LuaException(ToLua.ArgError(l, stackPos, "number"));
		}

		public static bool luaL_checkboolean(IntPtr L, int stackPos)
		{
			Lua l = Lua.FromIntPtr(L);
			if (l.Type(stackPos) == LuaType.Boolean) return l.ToBoolean(stackPos);
			throw new LuaException(ToLua.ArgError(l, stackPos, "boolean"));
		}

		public static long tolua_checkint64(IntPtr L, int stackPos)
		{
			Lua l = Lua.FromIntPtr(L);
			if (l.IsInteger(stackPos)) return l.ToInteger(stackPos);
			if (l.IsNumber(stackPos)) return (long)l.ToNumber(stackPos);
			throw new LuaException(ToLua.ArgError(l, stackPos, "int64"));
		}

		public static void lua_pushnumber(IntPtr L, double number) { Lua.FromIntPtr(L).PushNumber(number); }

		public static void lua_pushinteger(IntPtr L, long n) { Lua.FromIntPtr(L).PushInteger(n); }

		public static void tolua_pushint64(IntPtr L, long n) { Lua.FromIntPtr(L).PushInteger(n); }

		public static void lua_pushboolean(IntPtr L, bool value) { Lua.FromIntPtr(L).PushBoolean(value); }

		/// <summary>Pushes the UTF-8 text, or nil for null, as lua_pushstring does.</summary>
		public static void lua_pushstring(IntPtr L, string str)
		{
			Lua l = Lua.FromIntPtr(L);
			if (str == null) l.PushNil();
			else l.PushBuffer(Encoding.UTF8.GetBytes(str));
		}
	}
}
