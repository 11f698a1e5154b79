// Test helper: the server stand-in on 127.0.0.1 for the whole run, and a fresh scene built as the
// start builds it, with the Lua UI layer's calls recorded instead of logged.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using LuaFramework;
using UnityEngine;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

public static class Scene
{
	public static string Url;
	public static string DataFile;
	public static int Port;
	public static GameServer Server;

	[ModuleInitializer]
	internal static void Init()
	{
		string dir = Path.Combine(Path.GetTempPath(), "game-tests-" + Guid.NewGuid().ToString("N"));
		Directory.CreateDirectory(dir);
		Environment.SetEnvironmentVariable("GAME_DATA_DIR", dir);
		DataFile = Path.Combine(dir, "server.json");
		File.Copy(Path.Combine(AppContext.BaseDirectory, "data", "server.json"), DataFile);
		TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
		probe.Start();
		Port = ((IPEndPoint)probe.LocalEndpoint).Port;
		probe.Stop();
		Url = "http://127.0.0.1:" + Port + "/shan_thai/";
		Environment.SetEnvironmentVariable("GAME_WEB_URL", Url);
		Environment.SetEnvironmentVariable("GAME_WXPAY_URL", "http://127.0.0.1:" + Port + "/pay/unifiedorder?");
		Server = new GameServer(Port, DataFile);
		Server.Start();
	}

	/// <summary>A new scene: GameManager and the rest from the start, with empty saved data.</summary>
	public static GameMgrSc Start()
	{
		Engine.Reset();
		PlayerPrefs.DeleteAll();
		JsonManager.DeleteAll();
		GameObject manager = Host.Build();
		Lua(@"Test = { calls = {}, args = {} }
			local function recorder(module)
				return setmetatable(_G[module] or {}, { __index = function(t, k)
					return function(...)
						Test.args = { ... }
						local parts = { module .. '.' .. k }
						for i = 1, select('#', ...) do parts[#parts + 1] = tostring((select(i, ...))) end
						Test.calls[#Test.calls + 1] = table.concat(parts, '|')
					end
				end })
			end
			for _, m in ipairs({ 'Game', 'LoginCtrl', 'MXCtrl', 'PlotCtrl', 'GameTask', 'ItemCtrl', 'PhCtrl' }) do _G[m] = recorder(m) end
			function Test.Dump() return table.concat(Test.calls, '\30') end
			function Test.Arg(i) return Test.args[i] end");
		return manager.GetComponent<GameMgrSc>();
	}

	public static void Lua(string chunk) { LuaManager.Instance.lua.DoString(chunk); }

	/// <summary>The UI-layer calls so far, each as "Module.Func|arg|arg".</summary>
	public static List<string> Calls()
	{
		string dump = (string)Util.CallMethod("Test", "Dump")[0];
		return dump.Length == 0 ? new List<string>() : new List<string>(dump.Split('\u001e'));
	}

	/// <summary>Argument i (from 1) of the last recorded call.</summary>
	public static object Arg(int i) { return Util.CallMethod("Test", "Arg", i)[0]; }

	/// <summary>A click as NGUI delivers it, then one frame.</summary>
	public static void Click(Component c)
	{
		UICamera.Notify(c.gameObject, "OnClick", null);
		Engine.Frame();
	}

	/// <summary>Frames until nothing waits (web answers, Invokes, coroutines).</summary>
	public static void Run(float cap = 30f) { Engine.RunUntilIdle(cap); }
}
