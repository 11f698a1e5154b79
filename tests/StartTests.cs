using UnityEngine;
using Xunit;

public class StartTests
{
	[Fact]
	public void ScriptReachesGameMgrScThroughTheStart()
	{
		GameMgrSc gms = Scene.Start();
		Scene.Lua("gameMgr:AddGame_money(50) gameMgr.curNPC = 12 Game.Hello('x')");
		Assert.Equal(12, gms.curNPC);
		Assert.Contains("Game.Hello|x", Scene.Calls());
	}
}
