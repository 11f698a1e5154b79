using System.Collections.Generic;
using Xunit;

public class PlainTests
{
	[Fact]
	public void MonsterNamesKnownAndUnknown()
	{
		Assert.Equal("兔子", Guai.getGuaiWuName(1));
		Assert.Equal("玄武", Guai.getGuaiWuName(46));
		Assert.Equal("无法识别", Guai.getGuaiWuName(47));
	}

	[Fact]
	public void NpcTableRowsNamesAndPortraits()
	{
		Assert.Equal(80, (int)NPCData.getInt(1, 1));
		Assert.Equal(316, (int)NPCData.getInt(1, 3));
		Assert.Equal(-1.9f, NPCData.getInt(61, 1), 3);
		Assert.Equal(0, (int)NPCData.getInt(64, 1));
		Assert.Equal("纳兰汐", NPCData.getFightActorName(3));
		Assert.Equal("其他;64", NPCData.getFightActorName(64));
		Assert.Equal("she.png", NPCData.getFightActorTexturePath(54));
		Assert.Equal("fangyi.png", NPCData.getFightActorTexturePath(99));
	}

	[Fact]
	public void AStarResetClearsOnlyWalkableNodes()
	{
		AStarData walk = new AStarData { isBar = false, G = 3, H = 4, F = 7, fatherObj = new AStarData() };
		walk.Instatiate();
		Assert.Equal(new[] { 0, 0, 0 }, new[] { walk.G, walk.H, walk.F });
		Assert.Null(walk.fatherObj);
		AStarData bar = new AStarData { G = 3, H = 4, F = 7, fatherObj = walk };
		bar.Instatiate();
		Assert.Equal(new[] { 3, 4, 7 }, new[] { bar.G, bar.H, bar.F });
		Assert.Same(walk, bar.fatherObj);
	}

	[Fact]
	public void JsonStoreKeepsValuesAndReadsThemBack()
	{
		JsonManager.DeleteAll();
		Assert.False(JsonManager.JsonReader());
		JsonManager.SetString("name", "林凡");
		JsonManager.SetInt("level", 12);
		JsonManager.SetFloat("speed", 1.5f);
		Assert.Equal("林凡", JsonManager.GetString("name"));
		Assert.Equal(12, JsonManager.GetInt("level"));
		Assert.Equal(1.5f, JsonManager.GetFloat("speed"));
		Assert.Equal(7, JsonManager.GetInt("gold", 7));
		Assert.Equal(5, JsonManager.GetInt("lev", 5));
		Assert.True(JsonManager.HasKey("level"));
		JsonManager.DeleteKey("speed");
		Assert.False(JsonManager.HasKey("speed"));
		Assert.Equal(2f, JsonManager.GetFloat("speed", 2f));
		JsonManager.JsonWriter();
		JsonManager.SetInt("level", 13);
		Assert.True(JsonManager.JsonReader());
		Assert.Equal(12, JsonManager.GetInt("level"));
		Assert.Equal("林凡", JsonManager.GetString("name", "x"));
		JsonManager.DeleteAll();
		Assert.False(JsonManager.HasKey("name"));
		JsonManager.SetInt("level", 14);
		Assert.Equal(14, JsonManager.GetInt("level"));
		JsonManager.DeleteAll();
		Assert.False(JsonManager.JsonReader());
		Assert.Equal("x", JsonManager.GetString("name", "x"));
	}
}
