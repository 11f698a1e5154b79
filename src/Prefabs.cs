/*
 * Builds in code the prefab objects that Resources.Load paths name. Build maps a "Prefabs/..."
 * path to its builder. Each builder makes a root named after the panel, adds the panel's script to
 * it and fills the script's fields with children made through Node, Child and Label, so each child
 * hangs under the object passed in, with the given name. Nothing is cached, so every call gives a
 * fresh hierarchy that the caller owns.
 */
using UnityEngine;

/// <summary>
/// The game's prefab assets, which Resources.Load("Prefabs/...") loads: each builder makes the
/// objects and components its panel script binds or finds, named as the script finds them.
/// </summary>
public static partial class Prefabs
{
	public static GameObject Build(string path)
	{
		switch (path)
		{
			case "Prefabs/rmbPanel": return RmbPanelPrefab();
			case "Prefabs/GetLiBaoPanel": return GetLiBaoPanelPrefab();
			case "Prefabs/BangDingPanel": return BangDingPanelPrefab();
			case "Prefabs/DuiHuaPanel": return DuiHuaPanelPrefab();
			case "Prefabs/DaoJiShiPanel": return DaoJiShiPanelPrefab();
			case "Prefabs/MsgPanel": return MsgPanelPrefab();
			case "Prefabs/FightPanel": return FightPanel();
		}
		// Any path not matched above gives null, as Resources.Load does for an asset it cannot
		// find, so callers must check the result.
		return null;
	}

	/// <summary>A child object named name under parent.</summary>
	static GameObject Node(GameObject parent, string name, bool active = true)
	{
		GameObject go = new GameObject(name);
		// The parent is set before SetActive, so an inactive child is hidden under its parent from
		// the start; active sets only the child's own flag, and a child left active still stays
		// hidden while an ancestor is inactive.
		go.transform.parent = parent.transform;
		go.SetActive(active);
		return go;
	}

	/// <summary>A child object named name under parent, carrying a new T.</summary>
	static T Child<T>(GameObject parent, string name, bool active = true) where T : Component
	{
		// The component goes on the fresh node itself, so the returned T's gameObject carries the
		// given name and parent.
		return Node(parent, name, active).AddComponent<T>();
	}

	/// <summary>
	/// Gives a UILabel child whose text is set at build time; the tutorial labels below start
	/// empty.
	/// </summary>
	static UILabel Label(GameObject parent, string name, string text)
	{
		UILabel lab = Child<UILabel>(parent, name);
		lab.text = text;
		return lab;
	}

	// Top-up: obj1 holds confirm and close, obj2 (hidden at first) the seven amounts and back.
	static GameObject RmbPanelPrefab()
	{
		GameObject root = new GameObject("rmbPanel");
		RMBPanel p = root.AddComponent<RMBPanel>();
		p.obj1 = Node(root, "obj1");
		p.obj2 = Node(root, "obj2");
		// obj2 is hidden after it is made, so the buttons created under it keep their own active
		// flag and show as soon as obj2 is shown.
		p.obj2.SetActive(false);
		p.okBtn = Child<UIButton>(p.obj1, "okBtn");
		p.noBtn = Child<UIButton>(p.obj1, "noBtn");
		p.payBtn1 = Child<UIButton>(p.obj2, "payBtn1");
		p.payBtn2 = Child<UIButton>(p.obj2, "payBtn2");
		p.payBtn3 = Child<UIButton>(p.obj2, "payBtn3");
		p.payBtn4 = Child<UIButton>(p.obj2, "payBtn4");
		p.payBtn5 = Child<UIButton>(p.obj2, "payBtn5");
		p.payBtn6 = Child<UIButton>(p.obj2, "payBtn6");
		p.payBtn7 = Child<UIButton>(p.obj2, "payBtn7");
		p.payCancelBtn = Child<UIButton>(p.obj2, "payCancelBtn");
		return root;
	}

	static GameObject GetLiBaoPanelPrefab()
	{
		GameObject root = new GameObject("GetLiBaoPanel");
		GetLiBao p = root.AddComponent<GetLiBao>();
		p.labIn = Label(root, "labIn", "输入礼包码");
		p.closeBtn = Child<UIButton>(root, "closeBtn");
		p.okBtn = Child<UIButton>(root, "okBtn");
		return root;
	}

	static GameObject BangDingPanelPrefab()
	{
		GameObject root = new GameObject("BangDingPanel");
		BangDingAccount p = root.AddComponent<BangDingAccount>();
		p.labAccount = Label(root, "labAccount", "输入账号");
		p.labPassword = Label(root, "labPassword", "输入密码");
		p.labPassword1 = Label(root, "labPassword1", "输入密码");
		p.closeBtn = Child<UIButton>(root, "closeBtn");
		p.okBtn = Child<UIButton>(root, "okBtn");
		return root;
	}

	// Tutorial: DuiHua destroys its parent, so it sits on "DuiHua" one level below the root.
	static GameObject DuiHuaPanelPrefab()
	{
		GameObject root = new GameObject("DuiHuaPanel");
		GameObject dh = Node(root, "DuiHua");
		DealTalk talk = dh.AddComponent<DealTalk>();
		DuiHua p = dh.AddComponent<DuiHua>();
		talk.label1 = Label(dh, "label1", string.Empty);
		talk.label2 = Label(dh, "label2", string.Empty);
		talk.label3 = Label(dh, "label3", string.Empty);
		talk.label4 = Label(dh, "label4", string.Empty);
		talk.ok_Click = Node(dh, "ok_Click");
		p.button = Child<UIButton>(talk.ok_Click, "ok_Click_Btn");
		// DealTalk and DuiHua share one button: DuiHua holds its UIButton, DealTalk the GameObject
		// under ok_Click that carries it.
		talk.ok_Click_Btn = p.button.gameObject;
		p.nameLab = Label(dh, "nameLab", string.Empty);
		p.selectObj = Node(dh, "selectObj");
		p.selectObj.SetActive(false);
		p.buttonA = Child<UIButton>(p.selectObj, "buttonA");
		p.buttonB = Child<UIButton>(p.selectObj, "buttonB");
		p.btnX = new UIButton[7];
		for (int i = 0; i < 7; i++)
		{
			// Names run btnX0 to btnX6, so each name's digit equals the button's index in btnX.
			p.btnX[i] = Child<UIButton>(dh, "btnX" + i);
		}
		GameObject cstr = Node(dh, "cstr");
		GameObject cur = Node(cstr, "cur");
		Node(cur, "btn");
		for (int i = 1; i <= 8; i++)
		{
			// Only ind1 starts active: i = 1 gives true, and i = 2 to 8 give false. These nodes,
			// like cstr, cur, btn, col1, col2 and back, go into no field.
			Node(cur, "ind" + i).SetActive(i == 1);
		}
		Label(cstr, "col1", string.Empty);
		Label(cstr, "col2", string.Empty);
		Node(dh, "back");
		return root;
	}

	// Countdown: waits time_delay, then run_count steps of time_duration (seconds).
	static GameObject DaoJiShiPanelPrefab()
	{
		GameObject root = new GameObject("DaoJiShiPanel");
		GameDaoJiShi p = root.AddComponent<GameDaoJiShi>();
		// With both at 1f, the countdown first waits one second, then each step lasts one second.
		p.time_delay = 1f;
		p.time_duration = 1f;
		p.lab = Child<UILabel>(root, "lab");
		p.texture = Child<UITexture>(root, "texture");
		// The texture starts empty, with no part of it drawn.
		p.texture.fillAmount = 0f;
		return root;
	}

	static GameObject MsgPanelPrefab()
	{
		GameObject root = new GameObject("MsgPanel");
		MsgPanel p = root.AddComponent<MsgPanel>();
		p.usv = Child<UIScrollView>(root, "usv");
		// ugrid hangs under the scroll view's object, so the grid's entries sit inside the view.
		p.ugrid = Child<UIGrid>(p.usv.gameObject, "ugrid");
		return root;
	}
}
