// Stand-in for LuaFramework's LuaManager: creates the Lua state, registers the game's wrappers
// (LuaBinder), hands Lua the GameMgrSc of "GameManager" as the global gameMgr (the part ToLua's
// UnityEngine bindings play in the game) and runs lua/Game.lua.
using System;
using System.IO;
using LuaInterface;
using UnityEngine;

namespace LuaFramework
{
	public class LuaManager : MonoBehaviour
	{
		public static LuaManager Instance;

		public LuaState lua;

		void Awake()
		{
			Instance = this;
			lua = new LuaState();
			LuaBinder.Bind(lua);
			lua.SetGlobal("gameMgr", GameObject.Find("GameManager").GetComponent<GameMgrSc>());
			lua.DoFile(Path.Combine(AppContext.BaseDirectory, "lua", "Game.lua"));
		}

		/// <summary>Runs a Lua script file.</summary>
		public void DoFile(string fileName)
		{
			lua.DoFile(fileName);
		}

		public object[] CallFunction(string module, string func, params object[] args)
		{
			return lua.Call(module, func, args);
		}

		void OnDestroy()
		{
			lua.Dispose();
			if (Instance == this) Instance = null;
		}
	}
}
