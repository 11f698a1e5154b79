// The start: does what Unity's scene and LuaFramework's boot do for this game, and no more.
// Usage: dotnet run --project example -- SCRIPT.lua
using System;
using LuaFramework;
using UnityEngine;

public static class Host
{
	/// <summary>Builds "GameManager", "WeiXinMananger" and the UI root, then starts Lua.</summary>
	public static GameObject Build()
	{
		GameObject uiRoot = new GameObject("UI Root");
		GameObject manager = new GameObject("GameManager");
		GameMgrSc gms = manager.AddComponent<GameMgrSc>();
		gms.gobj = uiRoot;
		MainMgrSc mms = manager.AddComponent<MainMgrSc>();
		mms.gmanager = gms;
		mms.gobj = uiRoot;
		manager.AddComponent<WebProtocolManager>();
		manager.AddComponent<SoundPlayManager>();
		new GameObject("WeiXinMananger").AddComponent<WeiXinManager>();
		manager.AddComponent<LuaManager>();
		return manager;
	}

	public static int Main(string[] args)
	{
		if (args.Length != 1)
		{
			Console.Error.WriteLine("usage: dotnet run --project example -- SCRIPT.lua");
			return 2;
		}
		try
		{
			Build();
			LuaManager.Instance.DoFile(args[0]);
			Engine.RunUntilIdle(60f);
			return 0;
		}
		catch (Exception e)
		{
			Console.Error.WriteLine(e.Message);
			return 1;
		}
	}
}
