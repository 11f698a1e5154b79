/*
 * Runs Lua scripts through Host.Main as the command line does, with console output captured in a
 * shared log. It checks the money total, the logged Lua calls, a save and reload through the
 * server, and exit code 1 when the argument is not a number.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class StartTests
{
	// Runs a script through the start, as `dotnet run --project example -- SCRIPT.lua` does.
	static int Start(string script, StringWriter log)
	{
		Engine.Reset();
		string file = Path.Combine(Application.persistentDataPath, "script.lua");
		File.WriteAllText(file, script);
		TextWriter stdout = Console.Out;
		// Console output goes into the log and is put back in finally, so an exception in Main
		// still leaves later tests writing to the real console.
		Console.SetOut(log);
		try
		{
			return Host.Main(new[] { file });
		}
		finally
		{
			Console.SetOut(stdout);
		}
	}

	static GameMgrSc Gms { get { return GameObject.Find("GameManager").GetComponent<GameMgrSc>(); } }

	[Fact]
	public void ScriptsRunThroughTheFramesAndAgainstTheServer()
	{
		StringWriter log = new StringWriter();
		Assert.Equal(0, Start("gameMgr:AddGame_money(50) gameMgr:ToDaoJiShiPanel(4, 1) gameMgr:SaveGameCunDang('tester2')", log));
		Assert.Equal(50, Gms.GetGame_money());
		Assert.Contains("Lua GameTask.DaoJiShi(4)", log.ToString());
		Assert.Contains("Lua Game.ShowYesPanel(上传存档成功, 确定)", log.ToString());
		Assert.Equal(0, Start("gameMgr:LoadGameCunDang('tester2')", log));
		Assert.Equal(50, Gms.GetGame_money());
		Assert.Equal(1, Start("gameMgr:AddGame_money('lots')", log));
	}
}
