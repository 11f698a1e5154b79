using System;
using System.Diagnostics;
using System.Reflection;
using UnityEngine;
using Xunit;
using Object = UnityEngine.Object;

public class FightTests
{
	static void Level(GameMgrSc gms, int level) { gms.AddGame_level(level - gms.GetGame_level()); }

	/// <summary>Opens the fight against npc as the game does, and runs the frame with its Start.</summary>
	static FightHuiHe Open(GameMgrSc gms, int npc)
	{
		gms.curNPC = npc;
		GameObject panel = (GameObject)Object.Instantiate(Resources.Load("Prefabs/FightPanel"));
		panel.transform.parent = gms.gobj.transform;
		Engine.Frame();
		return panel.GetComponent<FightHuiHe>();
	}

	/// <summary>Frames until done holds (or cap seconds pass); act runs whenever it is given.</summary>
	static void Until(Func<bool> done, Action act = null, float cap = 30f)
	{
		Stopwatch clock = Stopwatch.StartNew();
		while (!done() && clock.Elapsed.TotalSeconds < cap)
		{
			if (act != null) act();
			Engine.Frames(1);
		}
		Assert.True(done(), "timed out");
	}

	/// <summary>Clicks attack whenever the buttons show, until the fight is over.</summary>
	static void Fight(FightHuiHe fight)
	{
		Until(() => fight.obj_gameover.activeSelf, () => { if (fight.btn_Atk.gameObject.activeSelf) Scene.Click(fight.btn_Atk); });
	}

	static string Label(Component parent, string path) { return parent.transform.FindChild(path).GetComponent<UILabel>().text; }

	static object Field(FightHuiHe fight, string name) { return typeof(FightHuiHe).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(fight); }

	/// <summary>A fight of the first school, armed, at level 60.</summary>
	static FightHuiHe OpenArmed(GameMgrSc gms, int npc)
	{
		Level(gms, 60);
		gms.game_menpai = 1;
		PlayerPrefs.SetInt("g_wuqi", 1);
		return Open(gms, npc);
	}

	[Fact]
	public void OneOnOneFightWonByAttackingGivesRewardsAndClosesToTheMap()
	{
		GameMgrSc gms = Scene.Start();
		Level(gms, 60);
		gms.labActorName = "林轩";
		gms.add_hp = 100;
		gms.AddEqu(gms.newEqu(307), new int[] { 307, 30, 0, 0, 0, 200, 0 });
		gms.setGameBuffAdd(1, 50, 2);
		int hpTime = gms.gameBuff_HP_time, money = gms.GetGame_money(), exp = gms.GetGameExp();
		gms.cur_pet_id = 2;
		gms.pet2_hg = 3;
		gms.pet2_exp = 5;

		FightHuiHe fight = Open(gms, 11);
		Assert.True(fight.enemyImage1.gameObject.activeSelf);
		Assert.False(fight.uGrid2.gameObject.activeSelf);
		Assert.False(fight.btn_BiSha.gameObject.activeSelf);
		Assert.Equal("李冬青", Label(fight.enemyImage1, "LabName"));
		Assert.Equal("李冬青：小子，吃我一拳！", fight.labCV.text);
		Assert.Equal("350/350", fight.lab_enemy_hp1.text);             // level 5: 100 + 50 * 5
		Assert.EndsWith("/3450", fight.lab_actor_hp1.text);            // level 60: 3100, + add_hp 100, equipment 200, buff 50

		Fight(fight);
		Assert.True(fight.obj_win.activeInHierarchy);
		Assert.True(fight.obj_gameoverExtra.activeInHierarchy);
		Assert.False(fight.obj_lose.activeSelf);
		Assert.Equal("经验+120", fight.GETEXP.text);
		Assert.Equal("金钱+50", fight.GETGLOD.text);
		Assert.Equal("获得铁钩", fight.GETITEM.text);
		Assert.Equal(money + 50, gms.GetGame_money());
		Assert.Equal(exp + 120, gms.GetGameExp());
		Assert.Equal(1, gms.GetItemNum(305));
		Assert.Equal(1, gms.getFightClearNum(11));

		Scene.Click(fight.btn_overA);
		Assert.Equal(hpTime - 1, gms.gameBuff_HP_time);
		Assert.Equal(15, gms.pet2_exp);
		Assert.Equal(2, gms.pet2_hg);
		Assert.True(fight == null);
		Assert.Contains("Game.HidePanel|FightCtrl", Scene.Calls());
		Assert.Contains("Game.ShowPanel|MXCtrl", Scene.Calls());
	}

	[Fact]
	public void PartyFightSuffixesDuplicateNamesAndIsPlayedToItsEnd()
	{
		GameMgrSc gms = Scene.Start();
		Level(gms, 60);
		gms.labActorName = "林轩";
		gms.friend_id1 = 4;

		FightHuiHe fight = Open(gms, 48);
		Assert.False(fight.enemyImage1.gameObject.activeSelf);
		Assert.Equal("野猪甲", Label(fight.uGrid2, "enemyImage1/LabName"));
		Assert.Equal("野猪乙", Label(fight.uGrid2, "enemyImage2/LabName"));
		Assert.False(fight.uGrid2.transform.FindChild("enemyImage3").gameObject.activeSelf);
		Assert.Equal("林轩", Label(fight.uGrid1, "frImage0/LabName"));
		Assert.True(fight.uGrid1.transform.FindChild("frImage1").gameObject.activeSelf);
		Assert.False(fight.uGrid1.transform.FindChild("frImage2").gameObject.activeSelf);

		Fight(fight);
		Assert.True(fight.obj_win.activeInHierarchy);
		Assert.Equal("经验+80", fight.GETEXP.text);
		Assert.Equal("", fight.GETITEM.text);
		Assert.Equal(1, gms.getFightClearNum(48));
	}

	[Fact]
	public void EscapeEndsTheFightThroughTheLosePath()
	{
		GameMgrSc gms = Scene.Start();
		Level(gms, 100);
		gms.setGameBuffAdd(3, 20, 2);
		int atkTime = gms.gameBuff_ATK_time, money = gms.GetGame_money();
		gms.cur_pet_id = 1;
		gms.pet1_hg = 3;

		FightHuiHe fight = Open(gms, 11);
		Until(() => fight == null, () => { if (fight.btn_Run.gameObject.activeSelf) Scene.Click(fight.btn_Run); });
		Assert.Equal(-1, gms.fightJieguo);
		Assert.Equal(atkTime - 1, gms.gameBuff_ATK_time);
		Assert.Equal(3, gms.pet1_hg);
		Assert.Equal(0, gms.pet1_exp);
		Assert.Equal(money, gms.GetGame_money());
		Assert.Equal(0, gms.getFightClearNum(11));
		Assert.Contains("Game.ShowPanel|MXCtrl", Scene.Calls());
	}

	[Fact]
	public void InstantKillSpendsTheChargeAndWins()
	{
		GameMgrSc gms = Scene.Start();
		Level(gms, 60);
		gms.BiShaKill = 1;

		FightHuiHe fight = Open(gms, 11);
		Assert.True(fight.btn_BiSha.gameObject.activeSelf);
		Scene.Click(fight.btn_BiSha);
		Assert.Equal(0, gms.BiShaKill);
		Assert.False(fight.btn_BiSha.gameObject.activeSelf);
		Until(() => fight.obj_gameover.activeSelf);
		Assert.True(fight.obj_win.activeInHierarchy);
		Assert.Equal("0/350", fight.lab_enemy_hp1.text);
		Assert.Equal(1, gms.getFightClearNum(11));
	}

	[Fact]
	public void LostFightShowsTheLosePageAndGrantsNothing()
	{
		GameMgrSc gms = Scene.Start();
		Level(gms, 1);
		gms.setGameBuffAdd(4, 20, 1);
		int money = gms.GetGame_money(), exp = gms.GetGameExp();

		FightHuiHe fight = Open(gms, 45);
		Fight(fight);
		Assert.True(fight.obj_lose.activeInHierarchy);
		Assert.False(fight.obj_win.activeSelf);
		Assert.False(fight.fightTxt.gameObject.activeSelf);
		Assert.Equal("", gms.fightEnd_StrExp);
		Assert.Equal(money, gms.GetGame_money());
		Assert.Equal(exp, gms.GetGameExp());
		Assert.Equal(0, gms.getFightClearNum(45));

		Scene.Click(fight.btn_overB);
		Assert.Equal(0, gms.gameBuff_DEF_time);
		Assert.True(fight == null);
		Assert.Contains("Game.HidePanel|FightCtrl", Scene.Calls());
	}

	[Fact]
	public void SkillPanelIsRefusedWithoutMp()
	{
		GameMgrSc gms = Scene.Start();
		Level(gms, 10);
		gms.add_mp = -100000;

		FightHuiHe fight = Open(gms, 11);
		Until(() => fight.btn_Skill.gameObject.activeSelf);
		Scene.Click(fight.btn_Skill);
		Assert.Contains("Game.ShowPopPanel|你的内力不足", Scene.Calls());
		Assert.False(fight.SkillPanel.activeSelf);
		Assert.True(fight.btn_Atk.gameObject.activeSelf);
	}

	[Fact]
	public void DefenceBreakUsesThePlayersLevelAndLastsIntoTheNextRound()
	{
		GameMgrSc gms = Scene.Start();
		FightHuiHe fight = OpenArmed(gms, 11);
		Until(() => fight.btn_Skill.gameObject.activeSelf);
		Scene.Click(fight.btn_Skill);
		Scene.Click(fight.skillSMBtn[4]);
		Assert.Contains("Game.ShowYesPanel|破气式：使对方真气紊乱，防御降低，持续三回合\n减少对方防御0.4倍,消耗220内力|确定", Scene.Calls());
		Scene.Click(fight.skillBtn[4]);
		Until(() => fight.fightTxt.text.Contains("第2回合") && fight.btn_Skill.gameObject.activeSelf);
		Assert.Equal(0.4f, Field(fight, "e_skill_Def_DeBuff"));
	}

	[Fact]
	public void ACompanionsSkillIsRefusedOnItsOwnMp()
	{
		GameMgrSc gms = Scene.Start();
		gms.friend_id1 = 4;
		FightHuiHe fight = OpenArmed(gms, 48);
		Func<bool> companion = () => fight.btn_Skill.gameObject.activeSelf && fight.actorIndex == 1;
		Until(companion, () => { if (fight.btn_Atk.gameObject.activeSelf && !companion()) Scene.Click(fight.btn_Atk); });
		float[] mp = (float[])Field(fight, "actor_MP");
		mp[1] = 10;
		Scene.Click(fight.btn_Skill);
		Scene.Click(fight.skillBtn[0]);
		Assert.Contains("Game.ShowPopPanel|你的内力不足", Scene.Calls());
		Assert.Equal(10f, mp[1]);
	}
}
