using UnityEngine;

public static partial class Prefabs
{
	/// <summary>
	/// The battle screen, FightHuiHe on its root: every object the script binds or finds. The
	/// action buttons start hidden (ShowBtn shows them on the player's turn), and so do the
	/// one-on-one portraits and bars, the skill panel, the warning and the game-over objects.
	/// </summary>
	static GameObject FightPanel()
	{
		GameObject root = new GameObject("FightPanel");
		FightHuiHe f = root.AddComponent<FightHuiHe>();
		f.enemyid = new int[3];
		f.fightTxt = Child<UILabel>(root, "fightTxt");
		f.labCV = Child<UILabel>(root, "labCV");
		f.obj_sky = Node(root, "obj_sky");
		f.obj_wran = Node(root, "obj_wran", false);

		// The action buttons share one grid, which Start repositions through btn_BiSha's parent.
		GameObject btns = Child<UIGrid>(root, "btnGrid").gameObject;
		f.btn_Atk = Child<UIButton>(btns, "btn_Atk", false);
		f.btn_Skill = Child<UIButton>(btns, "btn_Skill", false);
		f.btn_Skill.gameObject.AddComponent<UITexture>();
		f.btn_Run = Child<UIButton>(btns, "btn_Run", false);
		f.btn_BiSha = Child<UIButton>(btns, "btn_BiSha", false);

		// Party layout: three portraits a side, each with its name label, HP label and bar (and,
		// for the player's side, MP).
		f.uGrid1 = Child<UIGrid>(root, "uGrid1");
		f.uGrid2 = Child<UIGrid>(root, "uGrid2");
		f.actorImage = new UITexture[3];
		f.lab_actor_hp = new UILabel[3];
		f.lab_actor_mp = new UILabel[3];
		f.lab_actor_hpTxture = new UITexture[3];
		f.lab_actor_mpTxture = new UITexture[3];
		f.enemyImage = new UITexture[3];
		f.lab_enemy_hp = new UILabel[3];
		f.lab_enemy_hpTxture = new UITexture[3];
		for (int i = 0; i < 3; i++)
		{
			GameObject a = Child<UITexture>(f.uGrid1.gameObject, "frImage" + i).gameObject;
			f.actorImage[i] = a.GetComponent<UITexture>();
			Child<UILabel>(a, "LabName");
			f.lab_actor_hp[i] = Child<UILabel>(a, "labHp");
			f.lab_actor_mp[i] = Child<UILabel>(a, "labMp");
			f.lab_actor_hpTxture[i] = Child<UITexture>(a, "hpBar");
			f.lab_actor_mpTxture[i] = Child<UITexture>(a, "mpBar");
			GameObject e = Child<UITexture>(f.uGrid2.gameObject, "enemyImage" + (i + 1)).gameObject;
			f.enemyImage[i] = e.GetComponent<UITexture>();
			Child<UILabel>(e, "LabName");
			f.lab_enemy_hp[i] = Child<UILabel>(e, "labHp");
			f.lab_enemy_hpTxture[i] = Child<UITexture>(e, "hpBar");
		}

		// One-on-one layout.
		f.actorImage1 = Child<UITexture>(root, "actorImage1", false);
		Child<UILabel>(f.actorImage1.gameObject, "LabName");
		f.enemyImage1 = Child<UITexture>(root, "enemyImage1", false);
		Child<UILabel>(f.enemyImage1.gameObject, "LabName");
		f.lab_actor_hp1 = Child<UILabel>(root, "lab_actor_hp1", false);
		f.lab_actor_mp1 = Child<UILabel>(root, "lab_actor_mp1", false);
		f.lab_actor_hpTxture1 = Child<UITexture>(root, "lab_actor_hpTxture1", false);
		f.lab_actor_mpTxture1 = Child<UITexture>(root, "lab_actor_mpTxture1", false);
		f.lab_enemy_hp1 = Child<UILabel>(root, "lab_enemy_hp1", false);
		f.lab_enemy_hpTxture1 = Child<UITexture>(root, "lab_enemy_hpTxture1", false);

		// Skill panel: seven entries, each a use button, a description button and its "Label".
		f.SkillPanel = Node(root, "SkillPanel", false);
		f.skillGrid = Child<UIGrid>(f.SkillPanel, "skillGrid");
		f.skillBtn = new UIButton[7];
		f.skillSMBtn = new UIButton[7];
		for (int i = 0; i < 7; i++)
		{
			GameObject s = Node(f.skillGrid.gameObject, "skill" + i);
			Child<UILabel>(s, "Label");
			f.skillBtn[i] = Child<UIButton>(s, "skillBtn");
			f.skillSMBtn[i] = Child<UIButton>(s, "skillSMBtn");
		}
		f.skillCloseBtn = Child<UIButton>(f.SkillPanel, "skillCloseBtn");
		f.labNoSkill = Child<UILabel>(f.SkillPanel, "labNoSkill");

		// Game over: the win page (with the rewards) or the lose page, each with its close button.
		f.obj_gameover = Node(root, "obj_gameover", false);
		f.obj_win = Node(f.obj_gameover, "obj_win", false);
		f.btn_overA = Child<UIButton>(f.obj_win, "btn_overA");
		f.obj_lose = Node(f.obj_gameover, "obj_lose", false);
		f.btn_overB = Child<UIButton>(f.obj_lose, "btn_overB");
		f.obj_gameoverExtra = Node(f.obj_gameover, "obj_gameoverExtra", false);
		f.GETEXP = Child<UILabel>(f.obj_gameoverExtra, "GETEXP");
		f.GETGLOD = Child<UILabel>(f.obj_gameoverExtra, "GETGLOD");
		f.GETITEM = Child<UILabel>(f.obj_gameoverExtra, "GETITEM");
		return root;
	}
}
