using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class PanelTests
{
	// The first T in the UI root's tree (destroyed objects have left it).
	static T Find<T>(Transform t) where T : Component
	{
		foreach (Transform c in t)
		{
			T x = c.GetComponent<T>();
			if (x == null) x = Find<T>(c);
			if (x != null) return x;
		}
		return null;
	}

	static T Open<T>(GameMgrSc gms, Action<MainMgrSc> open) where T : Component
	{
		open(gms.GetComponent<MainMgrSc>());
		return Find<T>(gms.gobj.transform);
	}

	static int Count(string call) { return Scene.Calls().FindAll(c => c == call).Count; }

	[Fact]
	public void BindAccountHandsBothTextsToLuaAndCloses()
	{
		GameMgrSc gms = Scene.Start();
		BangDingAccount p = Open<BangDingAccount>(gms, m => m.ToBindAccountPanel());
		p.labAccount.text = "hero2024";
		p.labPassword.text = "secret99";
		p.labPassword1.text = "secret99";
		Scene.Click(p.okBtn);
		Assert.Equal(new List<string> { "Game.AccountBangDing|hero2024|secret99" }, Scene.Calls());
		Assert.True(p == null);
	}

	[Fact]
	public void BindAccountRefusalShowsItsMessageAndStops()
	{
		GameMgrSc gms = Scene.Start();
		BangDingAccount p = Open<BangDingAccount>(gms, m => m.ToBindAccountPanel());
		string len = "长度必须为6~16位字母或数字组成";
		string[][] cases =
		{
			new[] { "abcdef", "abcdef", "abcdef", "请勿将账号与密码设置相同" },
			new[] { "abcdef", "123456", "1234567", "两次密码输入不同" },
			new[] { "abc", "123456", "123456", "账号" + len },
			new[] { "abcdefghijklmnopq", "123456", "123456", "账号" + len },
			new[] { "abcdef", "123", "123", "密码" + len },
			new[] { "abcdef", "12345678901234567", "12345678901234567", "密码" + len },
			new[] { "  ", "123456", "123456", "账号不能为空" },
			new[] { "输入账号", "123456", "123456", "账号不能为空" },
			new[] { "abcdef", "", "", "密码不能为空" },
			new[] { "abcdef", "输入密码", "输入密码", "密码不能为空" },
		};
		foreach (string[] c in cases)
		{
			p.labAccount.text = c[0];
			p.labPassword.text = c[1];
			p.labPassword1.text = c[2];
			Scene.Click(p.okBtn);
			Assert.Equal("Game.ShowYesPanel|" + c[3] + "|确定", Scene.Calls()[Scene.Calls().Count - 1]);
			Assert.True(p != null, c[3]);
		}
		Assert.Equal(cases.Length, Scene.Calls().Count);
	}

	[Fact]
	public void GiftCodeIsSentTrimmedWithTheKeptAccountAndPanelCloses()
	{
		GameMgrSc gms = Scene.Start();
		PlayerPrefs.SetString("haveData", "hero01");
		int money = gms.GetGame_money();
		GetLiBao p = Open<GetLiBao>(gms, m => m.ToLiBaoPanel());
		p.labIn.text = "  NEWYEAR ";
		Scene.Click(p.okBtn);
		Assert.True(p == null);
		Scene.Run();
		Assert.Equal(money + 300, gms.GetGame_money());
		Assert.Equal(3, gms.GetItemNum(9));
		Assert.Equal(1, gms.GetItemNum(11));
		Assert.Contains(Scene.Calls(), c => c.StartsWith("Game.ShowYesPanel|金钱增加300"));
	}

	[Fact]
	public void GiftCodeRefusesBlankAndPlaceholder()
	{
		GameMgrSc gms = Scene.Start();
		GetLiBao p = Open<GetLiBao>(gms, m => m.ToLiBaoPanel());
		foreach (string code in new[] { "   ", "输入礼包码" })
		{
			p.labIn.text = code;
			Scene.Click(p.okBtn);
			Assert.True(p != null);
		}
		Assert.Equal(new List<string> { "Game.ShowYesPanel|请输入礼包码|确定", "Game.ShowYesPanel|请输入礼包码|确定" }, Scene.Calls());
	}

	[Fact]
	public void TopUpSwitchesViewsSendsAPayOrderAndCloses()
	{
		GameMgrSc gms = Scene.Start();
		RMBPanel p = Open<RMBPanel>(gms, m => m.ToRMBPanel());
		Scene.Click(p.okBtn);
		Assert.False(p.obj1.activeSelf);
		Assert.True(p.obj2.activeSelf);
		Scene.Click(p.payCancelBtn);
		Assert.True(p.obj1.activeSelf);
		Assert.False(p.obj2.activeSelf);
		Scene.Click(p.okBtn);
		float rmb = gms.getRmbGlod();
		Scene.Click(p.payBtn3);
		Scene.Run();
		Assert.StartsWith("wx", GameObject.Find("WeiXinMananger").GetComponent<WeiXinManager>().lastPrepayId);
		Assert.DoesNotContain(Scene.Calls(), c => c.StartsWith("Game.CallWebJobError|"));
		Assert.Equal(rmb, gms.getRmbGlod());
		Assert.True(p != null);
		Scene.Click(p.payCancelBtn);
		Scene.Click(p.noBtn);
		Assert.True(p == null);
	}

	[Fact]
	public void CountdownCallsLuaOnceAfterDelayAndCountThenCloses()
	{
		GameMgrSc gms = Scene.Start();
		gms.ToDaoJiShiPanel(7, 1);
		GameDaoJiShi p = Find<GameDaoJiShi>(gms.gobj.transform);
		Assert.Equal(1, p.run_count);
		p.time_delay = 2f;
		Engine.Frames(3);
		Assert.Equal("3秒", p.lab.text);
		Assert.True(p.texture.fillAmount > 0f);
		Assert.Equal(0, Count("GameTask.DaoJiShi|7"));
		while (p.run_count > 0) Engine.Frames(1);
		Assert.Equal("1秒", p.lab.text);
		Scene.Run();
		Assert.Equal(1, Count("GameTask.DaoJiShi|7"));
		Assert.True(p == null);
	}

	static MsgPanel OpenMsgPanel(GameMgrSc gms)
	{
		GameObject go = UnityEngine.Object.Instantiate(Resources.Load("Prefabs/MsgPanel")) as GameObject;
		go.transform.parent = gms.gobj.transform;
		return go.GetComponent<MsgPanel>();
	}

	[Fact]
	public void MsgPanelMovesTheGridOnceTheListOutgrowsTheView()
	{
		MsgPanel p = OpenMsgPanel(Scene.Start());
		float y = p.ugrid.transform.localPosition.y;
		for (int i = 1; i <= 8; i++)
		{
			new GameObject("msg" + i).transform.parent = p.ugrid.transform;
			p.AddMSG();
			Assert.Equal(i < 7 ? y : y + i * 120 - 760, p.ugrid.transform.localPosition.y);
		}
		Assert.Equal(y + 200, p.ugrid.transform.localPosition.y);
	}

	[Fact]
	public void MsgPanelReachesPlotCtrlAfterItsDelays()
	{
		MsgPanel p = OpenMsgPanel(Scene.Start());
		p.Add_extra0();
		Assert.Equal(new List<string> { "PlotCtrl.AddDUI1" }, Scene.Calls());
		p.Add_extra1();
		p.ShowSenBtn();
		Engine.Frames(2);
		Assert.Single(Scene.Calls());
		Scene.Run();
		Assert.Equal(new List<string> { "PlotCtrl.AddDUI1", "PlotCtrl.ShowSend", "PlotCtrl.AddDUI2" }, Scene.Calls());
	}

	[Fact]
	public void ClickForwardersHandTheClickedObjectToLua()
	{
		GameMgrSc gms = Scene.Start();
		var cases = new (Type type, string call)[]
		{
			(typeof(NPCBtn), "MXCtrl.ClickNPC"), (typeof(NPCSelect), "MXCtrl.ClickNPCSelect"),
			(typeof(PlatBtn), "MXCtrl.ClickPlat"), (typeof(PlayerBtn), "Game.PlayMingPian"),
			(typeof(EquInfo), "ItemCtrl.ClickEquipment"),
		};
		foreach (var c in cases)
		{
			GameObject go = new GameObject(c.type.Name);
			go.transform.parent = gms.gobj.transform;
			Scene.Click(go.AddComponent(c.type));
			Assert.StartsWith(c.call + "|", Scene.Calls()[Scene.Calls().Count - 1]);
			Assert.Same(go, Scene.Arg(1));
		}
		Assert.Equal(cases.Length, Scene.Calls().Count);
	}

	// Waits for the typewriter to finish the line, then clicks the next button.
	static void Next(DuiHua dh)
	{
		GameObject ok = dh.GetComponent<DealTalk>().ok_Click;
		for (int i = 0; i < 200 && !ok.activeSelf; i++) Engine.Frame();
		Scene.Click(dh.button);
	}

	static string Text(DuiHua dh)
	{
		DealTalk t = dh.GetComponent<DealTalk>();
		return t.label1.text + t.label2.text + t.label3.text + t.label4.text;
	}

	static DuiHua OpenGuide(GameMgrSc gms)
	{
		gms.speedText = 20;
		gms.OpenXinShou();
		return Find<DuiHua>(gms.gobj.transform);
	}

	[Fact]
	public void TutorialPlaysLinesAndChoicesAndResumesFromTheSavedStage()
	{
		GameMgrSc gms = Scene.Start();
		DuiHua dh = OpenGuide(gms);
		Assert.Equal("路人甲", dh.nameLab.text);
		Assert.Equal("嘿，你这风尘仆仆的样子是在赶路吧。", Text(dh));
		Next(dh);
		Assert.Equal("你是第一次来这里吧？看你人生地不熟的，需要我给你介绍一下这里吗？", Text(dh));
		Next(dh);
		Assert.True(dh.selectObj.activeSelf);
		Scene.Click(dh.buttonA);
		Assert.False(dh.selectObj.activeSelf);
		Assert.Equal("这里不是讲话之地，前面有家客栈，你跟我来。", Text(dh));
		Next(dh);
		Assert.True(dh.transform.Find("cstr/cur/ind2").gameObject.activeSelf);
		Assert.False(dh.transform.Find("cstr/cur/btn").gameObject.activeSelf);
		Assert.False(PlayerPrefs.HasKey("guideID"));
		UnityEngine.Object.Destroy(dh.transform.parent.gameObject);
		Engine.Frame();

		dh = OpenGuide(gms);
		Next(dh);
		Next(dh);
		Scene.Click(dh.buttonB);
		GameObject panel = dh.transform.parent.gameObject;
		Assert.Equal("看不出原来是老江湖，是在下冒昧了，告辞。", Text(dh));
		Next(dh);
		Assert.Equal(1, PlayerPrefs.GetInt("guideID"));
		Assert.True(panel == null);

		dh = OpenGuide(gms);
		Assert.Equal(1, dh.story_progress_index);
		Assert.Equal("路人乙", dh.nameLab.text);
		Assert.Equal("你是第一次来这片密林吧？需要我给你介绍一下吗？", Text(dh));
		Next(dh);
		Assert.True(dh.selectObj.activeSelf);
	}

	[Fact]
	public void TypewriterUncoversALineOverFramesThenShowsOk()
	{
		DealTalk talk = OpenGuide(Scene.Start()).GetComponent<DealTalk>();
		int full = talk.label1.text.Length * (talk.label1.fontSize + 1);
		Engine.Frame();
		int frames = 0;
		while (talk.label1.width <= full)
		{
			int w = talk.label1.width;
			Assert.False(talk.ok_Click.activeSelf);
			Engine.Frame();
			Assert.Equal(w + talk.showTextSpeed, talk.label1.width);
			frames++;
		}
		Assert.True(frames > 10);
		Engine.Frames(2);
		Assert.True(talk.ok_Click.activeSelf);
		Assert.True(talk.label1.width < full + talk.showTextSpeed);
	}

	[Fact]
	public void MainMgrScOpensEachPanelUnderTheUiRootAndSwitchesToTheMap()
	{
		GameMgrSc gms = Scene.Start();
		MainMgrSc mms = gms.GetComponent<MainMgrSc>();
		var cases = new (Action open, string name, Type type)[]
		{
			(mms.ToRMBPanel, "rmbPanel", typeof(RMBPanel)), (mms.ToGuidePanel, "DuiHuaPanel", typeof(DuiHua)),
			(mms.ToLiBaoPanel, "GetLiBaoPanel", typeof(GetLiBao)), (mms.ToBindAccountPanel, "BangDingPanel", typeof(BangDingAccount)),
		};
		foreach (var c in cases)
		{
			c.open();
			Transform root = gms.gobj.transform;
			Transform panel = root.GetChild(root.childCount - 1);
			Assert.Equal(c.name, panel.name);
			Assert.True(panel.GetComponent(c.type) != null || panel.Find("DuiHua").GetComponent(c.type) != null);
		}
		Assert.Equal(cases.Length, gms.gobj.transform.childCount);
		mms.ToGamePanel(1);
		Assert.Equal(new List<string> { "Game.HidePanel|FightCtrl", "Game.ShowPanel|MXCtrl" }, Scene.Calls());
	}
}
