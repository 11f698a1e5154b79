/*
 * Runs one turn-based fight between the player's party of one to three members and one to three
 * enemies. Start reads the roster, portraits, unlocked skills and equipment or timed bonuses.
 * StartFight and initActorData then fill parallel per-slot stat arrays, and DealYouXianJi deals a
 * shuffled turn order for the round. On a party turn the command buttons appear and a click
 * handler resolves the action through YAttackE; enemy turns run FightEnemyNormal and EAttackY.
 * Each action appends text to fightTxt and hands control to Fight1extra0 or Fight2extra0, which
 * redraw, check for a result and pull the next turn until fightOverFlag is set.
 */
using UnityEngine;
using System.Collections.Generic;
using LuaFramework;

/// <summary>
/// Lives on the battle panel object. Awake needs a scene object named GameManager carrying
/// GameMgrSc and MainMgrSc. The fight ends by destroying this object, which unhooks the button
/// callbacks in OnDestroy.
/// </summary>
public class FightHuiHe : MonoBehaviour
{
	private bool canTaoPao = false;
	/// <summary>
	/// Copied from gmg.game_menpai in Start. The values 1, 2 and 3 each select a different set of
	/// five skill labels, costs and effects in Start, Click_Sm1-5 and ClickSkill1-5. The value also
	/// becomes the player's attack type in initActorData when a weapon is flagged. With 0, the five
	/// school skill slots stay hidden.
	/// </summary>
	private int menpai=0;

	/// <summary>
	/// Damage multiplier handed to YAttackE by FightActorSkill and FightActorAtkAll. ClickSkill1
	/// and ClickSkill3 set it per level tier just before attacking, and ClickSkill4 clears it to 0.
	/// DealYouXianJi puts it back to 1 at the start of every round, so it never carries across
	/// rounds.
	/// </summary>
	private float skill_AtkValue = 1f;
	/// <summary>
	/// Multiplies the acting member's attack inside every YAttackE call, stacking with whatever
	/// multiplier the caller passes. Only the school-3 branch of ClickSkill5 raises it (1.8 to 3),
	/// and it also arms skill_AtkBuff_NUM with 2. DealYouXianJi counts that down and restores 1
	/// once the counter is already zero.
	/// </summary>
	private float skill_AtkBuff = 1f;
	private int skill_AtkBuff_NUM = 0;
	/// <summary>
	/// Scales the defending party member's defense in EAttackY. The school-1 branch of ClickSkill2
	/// sets it to 1.2 to 2.4 with skill_DefBuff_NUM at 2. Example: defense 100 with 1.6 gives 160
	/// before equipment defense is added.
	/// </summary>
	private float skill_DefBuff = 1f;
	private int skill_DefBuff_NUM = 0;
	/// <summary>
	/// Subtracted from skill_DefBuff in EAttackY, so 0 leaves defense untouched. It decays back to
	/// 0 through skill_Def_DeBuff_NUM in DealYouXianJi.
	/// </summary>
	private float skill_Def_DeBuff = 0f;
	private int skill_Def_DeBuff_NUM = 0;
	/// <summary>
	/// Multiplier used only by FightActorNormal, so it boosts plain attacks and not skills. The
	/// school-3 branch of ClickSkill2 sets it to 1.2 to 2.4 with normal_AtkBuff_NUM at 2.
	/// </summary>
	private float normal_AtkBuf = 1f;
	private int normal_AtkBuff_NUM = 0;

	/// <summary>
	/// Enemy-side counterparts. e_skill_DefBuff minus e_skill_Def_DeBuff scales enemy defense in
	/// YAttackE; for example, a 0.5 debuff on 300 defense leaves 150. e_skill_AtkValue and
	/// e_normal_AtkBuf are only reset by DealYouXianJi.
	/// </summary>
	private float e_skill_AtkValue = 1f;
	private float e_skill_DefBuff = 1f;
	private int e_skill_DefBuff_NUM = 0;
	/// <summary>
	/// Set by the school-1 branch of ClickSkill5 (0.2 to 0.8). e_skill_DefBuff is only ever
	/// assigned 1, so the enemy defense factor stays between 0.2 and 1.
	/// </summary>
	private float e_skill_Def_DeBuff = 0f;
	private int e_skill_Def_DeBuff_NUM = 0;
	private float e_normal_AtkBuf = 1f;
	private int e_normal_AtkBuff_NUM = 0;

	//定身
	private int skill_No_NUM = 0;
	/// <summary>
	/// Pair of silence counters. While skill_No_NUM is above 0, Click_Skill refuses and FreshUI
	/// greys the Skill button. While e_skill_No_NUM is above 0 (set to 2 by the school-2 branch of
	/// ClickSkill2), EnemyAi returns before choosing a target. Both count down once per round in
	/// DealYouXianJi.
	/// </summary>
	private int e_skill_No_NUM = 0;
	//反射
	private int skill_fanShe_NUM = 0;
	/// <summary>
	/// Reflection counters. While skill_fanShe_NUM is above 0, each EAttackY also takes its damage
	/// off the attacking enemy. e_skill_fanShe_NUM does the same to the acting party member inside
	/// YAttackE. ClickSkill4 (school 1) sets the party counter to 3 on success.
	/// </summary>
	private int e_skill_fanShe_NUM = 0;
	//连击
	private int skill_lianji_NUM = 0;
	/// <summary>
	/// Double-hit counters: while one is above 0, the matching attack function returns twice its
	/// computed damage. ClickSkill4 (school 3) sets skill_lianji_NUM to 4. With the per-round
	/// countdown, that covers the rest of the current round and the next three.
	/// </summary>
	private int e_skill_lianji_NUM = 0;

	/// <summary>
	/// Outcome of the last chance-based skill roll in ClickSkill4 and the school-2 branch of
	/// ClickSkill5. It is overwritten on each roll and decides which log text is written.
	/// </summary>
	private bool SKILL_IS_MISS = false;

	/// <summary>
	/// Filled in Start: enemyCount from the party table length, and actorCount from how many friend
	/// ids are non-zero. Most per-slot arrays are sized from these.
	/// </summary>
	public int	enemyCount;
	public int	actorCount;
	/// <summary>
	/// Set by DealYouXianJi from the decoded turn code. enemyIndex names the attacker in
	/// FightEnemyNormal and EAttackY. actorIndex names the acting member whose stats, level tier
	/// and MP the click handlers use.
	/// </summary>
	public int	enemyIndex; //进行下一步动作的敌人序号
	public int	actorIndex; //进行下一步动作的角色序号

	/// <summary>
	/// Loaded by EnemyAi from GetEnemyAI. skillName picks the enemy skill text, and skillBuff
	/// becomes the EAttackY multiplier on FightEnemyNormal's non-normal branch.
	/// </summary>
	private string skillName = string.Empty;
	private float skillBuff = 1f;

	/// <summary>
	/// Public, so its length comes from the inspector. Start writes one id per enemy, so it needs
	/// at least as many slots as the party table returns.
	/// </summary>
	public int[] enemyid;
	/// <summary>
	/// Sized 3 in Start to match the three portrait slots. DealChongMing may append a suffix to
	/// enemy names.
	/// </summary>
	private string[] enemyName;
	private string[] actorName;
	private string[] enemyWeaponName;
	private string[] actorWeaponName;
	/// <summary>
	/// Slot-indexed portraits; Start hides slots past the party or enemy count.
	/// </summary>
	public UITexture[] enemyImage;
	public UITexture[] actorImage;
	public UIButton btn_Atk;
	public UIButton btn_Skill;
	public UIButton btn_Run;
	public UIButton btn_BiSha;
	public UIButton btn_overA;
	public UIButton btn_overB;
	public GameObject obj_sky;
	public GameObject obj_wran;
	public UILabel fightTxt;

	/// <summary>
	/// Per-slot party bars and labels redrawn by FreshUI; index i matches actor_HP[i] and the other
	/// party arrays.
	/// </summary>
	public UILabel[] lab_actor_hp;
	public UILabel[] lab_actor_mp;
	public UITexture[] lab_actor_hpTxture;
	public UITexture[] lab_actor_mpTxture;
	public GameObject obj_gameover;
	public GameObject obj_win;
	public GameObject obj_lose;
	public GameObject obj_gameoverExtra;
	public UILabel GETEXP;
	public UILabel GETGLOD;
	public UILabel GETITEM;

	public UILabel[] lab_enemy_hp;
	public UITexture[] lab_enemy_hpTxture; //用来显示的条

	public UIGrid uGrid1;
	public UIGrid uGrid2;

	/// <summary>
	/// Both are looked up once in Awake from the GameManager object. gmg holds the roster, buffs,
	/// pets and reward strings; mmg switches panels when the fight closes.
	/// </summary>
	private GameMgrSc gmg;
	private MainMgrSc mmg;

	/// <summary>
	/// Enemy stats, one entry per enemy slot, allocated in StartFight with length enemyCount.
	/// Attack, defense, HP, MP, hit and dodge come from the level-based stat table. HP is lowered
	/// in place by attacks and by reflection.
	/// </summary>
	private float[] enemy_Att;
	private int[] actorAttType;
	private int[] enemyAttType;
	private float[] enemy_Def;
	private float[] enemy_Ski;
	private float[] enemy_MP;
	private float[] enemy_HP;
	private float[] enemy_MaxHp; //最大生命值
	private float[] enemy_MaxMp; //最大内力
	private int[] enemy_level; //等级
	private int[] enemy_Hit;
	private int[] enemy_Dodge;
	/// <summary>
	/// Turns each enemy still has to stand still. While the value is above 0, DealYouXianJi skips
	/// that enemy and party attacks on it cannot miss.
	/// </summary>
	private int[] enemy_NoAction_NUM;
	
	/// <summary>
	/// Party stats, allocated in initActorData with length actorCount. Slot 0 is the player; slots
	/// 1 and 2 are companions.
	/// </summary>
	private float[] actor_Att;
	private float[] actor_Def;
	private float[] actor_Ski;
	private float[] actor_MP;
	private float[] actor_HP;
	private float[] actor_MaxHp; //最大生命值
	private float[] actor_MaxMp; //最大内力
	private int[] actor_level; //等级
	private int[] actor_Hit;
	private int[] actor_Dodge;
	/// <summary>
	/// Only slot 0 is checked in DealYouXianJi before the command buttons are shown.
	/// </summary>
	private int[] NoAction_NUM; //不行动次数
	/// <summary>
	/// Current targets. cur_actor_index is the member an enemy hits, picked in EnemyAi.
	/// cur_enemy_index is the enemy the party hits, picked in DealYouXianJi and overwritten by the
	/// multi-target skills. YAttackE and EAttackY read them, so callers must set them first.
	/// </summary>
	private int cur_actor_index;
	private int cur_enemy_index;

	/// <summary>
	/// Enlarged one-on-one layout, switched on in Start only when both sides have a single member.
	/// FreshUI keeps it in step with slot 0 of each side either way.
	/// </summary>
	public UITexture enemyImage1;
	public UITexture actorImage1;

	public UILabel   lab_enemy_hp1; //体力值
	public UITexture lab_enemy_hpTxture1; //用来显示的条

	public UILabel lab_actor_hp1;
	public UILabel lab_actor_mp1;
	public UITexture lab_actor_hpTxture1;
	public UITexture lab_actor_mpTxture1;
	
	public GameObject SkillPanel;
	public UIGrid skillGrid;
	public UIButton[] skillBtn;
	public UIButton[] skillSMBtn;
	public UIButton skillCloseBtn;
	public UILabel labNoSkill;

	public UILabel labCV;

	/// <summary>
	/// Also read from GetEnemyAI by EnemyAi and stored alongside skillName.
	/// </summary>
	private int skillMp = 0;
	private int skillType = 0;  //0表示加状态词条，1表示加力量
	
	/// <summary>
	/// Both are set to 1 in StartFight; getXiangXing can set BXxing to 0 for an id of 1.
	/// </summary>
	private byte AXxing;
	private byte BXxing;
	private float AttBuff;
	private float Enemy_AttBuff;
	
	/// <summary>
	/// Turns left in the current round. A byte is enough because at most six combatants take part.
	/// When it reaches 0, DealYouXianJi deals a fresh order.
	/// </summary>
	private byte comment_count;  //行动次序总计
	/// <summary>
	/// Shuffled turn codes for the round: 1 to actorCount mean party slots, and higher values mean
	/// enemy slots. They are consumed from the end toward index 0.
	/// </summary>
	private byte[] comment_array; //行动次序
	/// <summary>
	/// Pool of unused codes while shuffling; each draw removes one, so no code repeats.
	/// </summary>
	private List<byte> list;
	/// <summary>
	/// True when the turn just drawn belongs to an enemy.
	/// </summary>
	private bool aflag;
	private bool zflag;
	/// <summary>
	/// Round number shown in the log; every fifth round the log text is cleared.
	/// </summary>
	private int fightHuiHeNum = 0;
	/// <summary>
	/// Set by FreshUI once a result panel is shown. Fight1extra0 and Fight2extra0 then stop
	/// advancing turns, including any Invoke already queued.
	/// </summary>
	private bool fightOverFlag = false;

	/// <summary>
	/// Flat bonuses read in Start from equipment data and raised by active timed buffs. a_EquAtkBuf
	/// is added to party attack in YAttackE, e_EquAtkBuf to enemy attack in EAttackY, and
	/// a_EquDefBuf to party defense in EAttackY. The HP and MP values are added to the player's
	/// starting and maximum pools in initActorData.
	/// </summary>
	private float a_EquAtkBuf = 0;
	private float e_EquAtkBuf = 0;
	private float a_EquDefBuf = 0;
	private float a_EquMZBuf = 0;
	private float a_EquSBBuf = 0;
	private float a_EquHPBuf = 0;
	private float a_EquMPBuf = 0;

	/// <summary>
	/// Wires every button to its handler and caches the managers. Awake runs before Start, which
	/// reads gmg right away; OnDestroy removes the same callbacks. The seven skill buttons and
	/// seven description buttons map in order to ClickSkill1-7 and Click_Sm1-7.
	/// </summary>
	void Awake()
	{
		EventDelegate.Add(btn_Atk.GetComponent<UIButton>().onClick,new EventDelegate.Callback(Click_Attack));
		EventDelegate.Add(btn_Skill.GetComponent<UIButton>().onClick,new EventDelegate.Callback(Click_Skill));
		EventDelegate.Add(btn_Run.GetComponent<UIButton>().onClick,new EventDelegate.Callback(Click_Def));
		EventDelegate.Add(btn_BiSha.GetComponent<UIButton>().onClick,new EventDelegate.Callback(Click_Bisha));
		EventDelegate.Add(btn_overA.GetComponent<UIButton>().onClick,new EventDelegate.Callback(Click_Win));
		EventDelegate.Add(btn_overB.GetComponent<UIButton>().onClick,new EventDelegate.Callback(Click_Lose));

		EventDelegate.Add(skillBtn[0].GetComponent<UIButton>().onClick,new EventDelegate.Callback(ClickSkill1));
		EventDelegate.Add(skillBtn[1].GetComponent<UIButton>().onClick,new EventDelegate.Callback(ClickSkill2));
		EventDelegate.Add(skillBtn[2].GetComponent<UIButton>().onClick,new EventDelegate.Callback(ClickSkill3));
		EventDelegate.Add(skillBtn[3].GetComponent<UIButton>().onClick,new EventDelegate.Callback(ClickSkill4));
		EventDelegate.Add(skillBtn[4].GetComponent<UIButton>().onClick,new EventDelegate.Callback(ClickSkill5));
		EventDelegate.Add(skillBtn[5].GetComponent<UIButton>().onClick,new EventDelegate.Callback(ClickSkill6));
		EventDelegate.Add(skillBtn[6].GetComponent<UIButton>().onClick,new EventDelegate.Callback(ClickSkill7));

		EventDelegate.Add(skillSMBtn[0].GetComponent<UIButton>().onClick,new EventDelegate.Callback(Click_Sm1));
		EventDelegate.Add(skillSMBtn[1].GetComponent<UIButton>().onClick,new EventDelegate.Callback(Click_Sm2));
		EventDelegate.Add(skillSMBtn[2].GetComponent<UIButton>().onClick,new EventDelegate.Callback(Click_Sm3));
		EventDelegate.Add(skillSMBtn[3].GetComponent<UIButton>().onClick,new EventDelegate.Callback(Click_Sm4));
		EventDelegate.Add(skillSMBtn[4].GetComponent<UIButton>().onClick,new EventDelegate.Callback(Click_Sm5));
		EventDelegate.Add(skillSMBtn[5].GetComponent<UIButton>().onClick,new EventDelegate.Callback(Click_Sm6));
		EventDelegate.Add(skillSMBtn[6].GetComponent<UIButton>().onClick,new EventDelegate.Callback(Click_Sm7));
		EventDelegate.Add(skillCloseBtn.GetComponent<UIButton>().onClick,new EventDelegate.Callback(HideSkillPanel));

		// Both components must sit on an object named GameManager; otherwise GameObject.Find
		// returns null and the GetComponent calls fail.
		gmg = GameObject.Find("GameManager").GetComponent<GameMgrSc>();
		mmg = GameObject.Find("GameManager").GetComponent<MainMgrSc>();
	}
	
	// Use this for initialization
	void Start () 
	{
		// Name arrays are fixed at three slots, matching the three portrait, label and bar slots
		// per side. DealChongMing and initActorData read them, so they must exist before either
		// runs.
		enemyName = new string[3];
		actorName = new string[3];
		enemyWeaponName = new string[3];
		actorWeaponName = new string[3];
		// The current NPC picks the enemy party. Its id list sets how many enemies appear and
		// which data rows they use.
		int npcid = GameObject.Find("GameManager").GetComponent<GameMgrSc>().curNPC;
		int[] ids = FParty.getArray(npcid);

		//取得角色队伍人数
		if (gmg.friend_id1 ==0 && gmg.friend_id2==0){
			actorCount=1;
		}
		else if (gmg.friend_id1 !=0 && gmg.friend_id2!=0){
			actorCount=3;
		}
		else{
			actorCount=2;
		}
		actorName[0] = gmg.labActorName;

		// The player portrait is looked up by a prefix plus gmg.headId; companions and enemies use
		// the path from NPCData.
		Util.SetUITexture(actorImage[0].gameObject, "NpcTexture","a" + gmg.headId);
		Util.SetUITexture(actorImage1.gameObject, "NpcTexture","a" + gmg.headId);
		actorImage[0].MakePixelPerfect();
		if (gmg.friend_id1 !=0){
			Util.SetUITexture(actorImage[1].gameObject, "NpcTexture",NPCData.getFightActorTexturePath(gmg.friend_id1));
			actorImage[1].MakePixelPerfect();
		}
		if (gmg.friend_id2 !=0){
			Util.SetUITexture(actorImage[2].gameObject, "NpcTexture",NPCData.getFightActorTexturePath(gmg.friend_id2));
			actorImage[2].MakePixelPerfect();
		}
		// Enemy slots follow the order of the party table. ids[0] is the enemy shown in the single
		// layout and the one used for the voice line and the enemy equipment bonus below.
		enemyCount=ids.Length;
		for (int i= 0;i< enemyCount;i++)
		{
			enemyid[i] = ids[i];
			enemyName[i] = NPCData.getFightActorName(ids[i]);
			
			Util.SetUITexture(enemyImage[i].gameObject, "NpcTexture",NPCData.getFightActorTexturePath(ids[i]));
			enemyImage[i].MakePixelPerfect();
		}
		Util.SetUITexture(enemyImage1.gameObject, "NpcTexture",NPCData.getFightActorTexturePath(ids[0]));

		// Slot 0 on each side stays on; only higher unused slots are hidden.
		if (enemyCount <3){
			enemyImage[2].gameObject.SetActive(false);
		}
		if (enemyCount <2){
			enemyImage[1].gameObject.SetActive(false);
		}
		if (actorCount <3){
			actorImage[2].gameObject.SetActive(false);
		}
		if (actorCount <2){
			actorImage[1].gameObject.SetActive(false);
		}
		// One-on-one fights use the enlarged widgets and hide both grids. Any other line-up
		// repositions the grids after slots were hidden, and gives duplicate enemies distinct
		// names before initActorData writes the name labels.
		if (actorCount ==1 && enemyCount ==1)
		{
			lab_actor_hp1.gameObject.SetActive(true);
			lab_actor_mp1.gameObject.SetActive(true);
			lab_actor_hpTxture1.gameObject.SetActive(true);
			lab_actor_mpTxture1.gameObject.SetActive(true);
			enemyImage1.gameObject.SetActive(true);
			actorImage1.gameObject.SetActive(true);
			lab_enemy_hp1.gameObject.SetActive(true);
			lab_enemy_hpTxture1.gameObject.SetActive(true);
			uGrid1.gameObject.SetActive(false);
			uGrid2.gameObject.SetActive(false);

			
		}
		else
		{
			uGrid1.Reposition();
			uGrid2.Reposition();
			DealChongMing();
		}
		
		// The instant-win button appears only while charges remain; Click_Bisha spends one.
		if (gmg.BiShaKill >0){
			btn_BiSha.gameObject.SetActive(true);
		}
		// Reposition lays the grid out now, and repositionNow asks it to lay out again on its next
		// update, so the newly shown button is included.
		btn_BiSha.transform.parent.GetComponent<UIGrid>().Reposition();
		btn_BiSha.transform.parent.GetComponent<UIGrid>().repositionNow = true;

		// All seven skill slots start hidden and are switched on below one by one as their unlock
		// conditions pass.
		skillBtn[0].transform.parent.gameObject.SetActive(false);
		skillBtn[1].transform.parent.gameObject.SetActive(false);
		skillBtn[2].transform.parent.gameObject.SetActive(false);
		skillBtn[3].transform.parent.gameObject.SetActive(false);
		skillBtn[4].transform.parent.gameObject.SetActive(false);
		skillBtn[5].transform.parent.gameObject.SetActive(false);
		skillBtn[6].transform.parent.gameObject.SetActive(false);

		menpai = gmg.game_menpai;

		// Label text per school; slots 5 and 6 get their labels only when unlocked further down.
		if (menpai == 1){
			skillBtn[0].transform.parent.FindChild("Label").GetComponent<UILabel>().text = "初剑式";
			skillBtn[1].transform.parent.FindChild("Label").GetComponent<UILabel>().text = "真气外放";
			skillBtn[2].transform.parent.FindChild("Label").GetComponent<UILabel>().text = "百剑式";
			skillBtn[3].transform.parent.FindChild("Label").GetComponent<UILabel>().text = "返剑式";
			skillBtn[4].transform.parent.FindChild("Label").GetComponent<UILabel>().text = "破气式";
		}
		else if (menpai == 2){
			skillBtn[0].transform.parent.FindChild("Label").GetComponent<UILabel>().text = "无影爪";
			skillBtn[1].transform.parent.FindChild("Label").GetComponent<UILabel>().text = "阴爪";
			skillBtn[2].transform.parent.FindChild("Label").GetComponent<UILabel>().text = "千幻爪";
			skillBtn[3].transform.parent.FindChild("Label").GetComponent<UILabel>().text = "缚爪";
			skillBtn[4].transform.parent.FindChild("Label").GetComponent<UILabel>().text = "无爪";
		}
		else if (menpai == 3){
			skillBtn[0].transform.parent.FindChild("Label").GetComponent<UILabel>().text = "笛音术";
			skillBtn[1].transform.parent.FindChild("Label").GetComponent<UILabel>().text = "音杀";
			skillBtn[2].transform.parent.FindChild("Label").GetComponent<UILabel>().text = "清音缭绕";
			skillBtn[3].transform.parent.FindChild("Label").GetComponent<UILabel>().text = "连音";
			skillBtn[4].transform.parent.FindChild("Label").GetComponent<UILabel>().text = "音爆";
		}
		// The five school skills unlock at levels 4, 10, 16, 25 and 40 because each test is
		// strictly greater. Example: level 12 shows slots 0 and 1 only. labNoSkill is hidden once
		// any skill is visible.
		int glev = gmg.GetGame_level();
		if (menpai > 0){
			if (glev > 3){
				skillBtn[0].transform.parent.gameObject.SetActive(true);
				labNoSkill.gameObject.SetActive(false);
			}
			if (glev > 9){
				skillBtn[1].transform.parent.gameObject.SetActive(true);
			}
			if (glev > 15){
				skillBtn[2].transform.parent.gameObject.SetActive(true);
			}
			if (glev > 24){
				skillBtn[3].transform.parent.gameObject.SetActive(true);
			}
			if (glev > 39){
				skillBtn[4].transform.parent.gameObject.SetActive(true);
			}
		}
		// The two extra skills unlock from gmg.getGameSkill flags, independent of school and
		// level.
		if (gmg.getGameSkill(1)){
			labNoSkill.gameObject.SetActive(false);
			skillBtn[5].transform.parent.gameObject.SetActive(true);
			skillBtn[5].transform.parent.FindChild("Label").GetComponent<UILabel>().text = "回春术";
		}
		if (gmg.getGameSkill(2)){
			labNoSkill.gameObject.SetActive(false);
			skillBtn[6].transform.parent.gameObject.SetActive(true);	
			skillBtn[6].transform.parent.FindChild("Label").GetComponent<UILabel>().text = "秋风落叶";
		}

		skillGrid.Reposition();
		skillGrid.repositionNow = true;

		// Equipment bonuses are read before StartFight because initActorData adds the HP and MP
		// bonuses to the player's pools. The enemy bonus uses only the first enemy's data field 3,
		// then applies to every enemy attack.
		e_EquAtkBuf = int.Parse(Util.CallMethod("Game", "GetEquSXDataById", 1,(int)NPCData.getInt(enemyid[0],3))[0].ToString());
		a_EquAtkBuf = int.Parse(Util.CallMethod("Game", "GetEquSXData", 1)[0].ToString());
		a_EquDefBuf = int.Parse(Util.CallMethod("Game", "GetEquSXData", 2)[0].ToString());
		a_EquMZBuf = int.Parse(Util.CallMethod("Game", "GetEquSXData", 4)[0].ToString());
		a_EquSBBuf = int.Parse(Util.CallMethod("Game", "GetEquSXData", 3)[0].ToString());
		a_EquHPBuf = int.Parse(Util.CallMethod("Game", "GetEquSXData", 5)[0].ToString());
		a_EquMPBuf = int.Parse(Util.CallMethod("Game", "GetEquSXData", 6)[0].ToString());

		// A timed buff adds its value only while its time counter is positive. Click_Win and
		// Click_Lose take one off each counter, so the duration is measured in fights.
		if (gmg.gameBuff_HP_time > 0){
			a_EquHPBuf = a_EquHPBuf + gmg.gameBuff_HP_value;
		}
		if (gmg.gameBuff_MP_time > 0){
			a_EquMPBuf = a_EquMPBuf + gmg.gameBuff_MP_value;
		}
		if (gmg.gameBuff_ATK_time > 0){
			a_EquAtkBuf = a_EquAtkBuf + gmg.gameBuff_ATK_value;
		}
		if (gmg.gameBuff_DEF_time > 0){
			a_EquDefBuf = a_EquDefBuf + gmg.gameBuff_DEF_value;
		}
		if (gmg.gameBuff_SB_time > 0){
			a_EquSBBuf = a_EquSBBuf + gmg.gameBuff_SB_value;
		}
		if (gmg.gameBuff_MZ_time > 0){
			a_EquMZBuf = a_EquMZBuf + gmg.gameBuff_MZ_value;
		}
		// Builds the stats and starts the first round; from here turns advance through
		// DealYouXianJi.
		StartFight();

		gmg.SetMapBackMusic("bgm","fight",true,1);
		//取得敌人声音

		string s = Util.CallMethod("Game", "GetEquSXDataById", 99,enemyid[0])[0].ToString();
		// An empty sound name from field 99 means the first enemy has no voice line. Otherwise the
		// sound plays and field 98 supplies the caption.
		if (!s.Equals(string.Empty))
		{
			string d = Util.CallMethod("Game", "GetEquSXDataById", 98,enemyid[0])[0].ToString();
			gmg.PlayEffect("talk",s);
			labCV.text = d;
		}
	}

	/// <summary>
	/// Allocates enemy arrays for enemyCount slots and fills each from its level through the shared
	/// stat table, with HP and MP starting full. It then sets up the party through initActorData
	/// and deals the first round with DealYouXianJi. It must run after Start has filled enemyid and
	/// enemyCount.
	/// </summary>
	public void StartFight()
	{
		enemy_Att = new float[enemyCount];
		enemy_Def = new float[enemyCount];
		enemy_Ski = new float[enemyCount];
		enemy_MP  = new float[enemyCount];
		enemy_HP  = new float[enemyCount];
		enemy_MaxHp = new float[enemyCount];
		enemy_MaxMp = new float[enemyCount];
		enemy_Hit  = new int[enemyCount];
		enemy_Dodge  = new int[enemyCount];
		enemy_level = new int[enemyCount];
		enemyAttType = new int[enemyCount];
		enemy_NoAction_NUM = new int[enemyCount];

		for (int i=0;i<enemyCount;i++)
		{
			enemy_level[i] = (int)NPCData.getInt(enemyid[i],1);
			// A stored level of 0 or less marks a scaling enemy. Ids 61 and 62 take their level
			// from how many times that fight was cleared; any other id uses 50. Example: id 62
			// cleared 45 times falls in the under-50 band and gets level 35; id 61 cleared 150
			// times gets 65.
			if (enemy_level[i]<=0){
				if (enemyid[i] ==61){
					int nn = gmg.getFightClearNum(61);
					if (nn <70){
						enemy_level[i]=40;
					}
					else if (nn <140){
						enemy_level[i]=55;
					}
					else if (nn <240){
						enemy_level[i]=65;
					}
					else if (nn <340){
						enemy_level[i]=70;
					}
					else if (nn <490){
						enemy_level[i]=75;
					}
					else{
						enemy_level[i]=90;
					}
				}
				else if (enemyid[i] ==62){
					int nn = gmg.getFightClearNum(62);
					if (nn <2){
						enemy_level[i]=1;
					}
					else if (nn <5){
						enemy_level[i]=5;
					}
					else if (nn <10){
						enemy_level[i]=10;
					}
					else if (nn <20){
						enemy_level[i]=20;
					}
					else if (nn <30){
						enemy_level[i]=25;
					}
					else if (nn <40){
						enemy_level[i]=30;
					}
					else if (nn <50){
						enemy_level[i]=35;
					}
					else if (nn <60){
						enemy_level[i]=40;
					}
					else if (nn <70){
						enemy_level[i]=55;
					}
					else if (nn <80){
						enemy_level[i]=65;
					}
					else if (nn <90){
						enemy_level[i]=70;
					}
					else if (nn <100){
						enemy_level[i]=75;
					}
					else if (nn <110){
						enemy_level[i]=80;
					}
					else if (nn <120){
						enemy_level[i]=85;
					}
					else if (nn <150){
						enemy_level[i]=90;
					}
					else {
						enemy_level[i]=95;
					}
				}
				else{
					enemy_level[i]=50;
				}
			}
			// The last argument of GetActorFightData2 picks the stat: 1 attack, 5 defense, 3 HP, 4
			// MP, 6 hit, 7 dodge, as the assignments show. Companions in initActorData use the
			// same table.
			enemy_Att[i] = int.Parse(Util.CallMethod("Game", "GetActorFightData2",enemy_level[i],1,1)[0].ToString());
			enemy_Def[i] = int.Parse(Util.CallMethod("Game", "GetActorFightData2",enemy_level[i],1,5)[0].ToString());
			enemy_Ski[i] = NPCData.getInt(enemyid[i],3);
			enemy_HP[i] = int.Parse(Util.CallMethod("Game", "GetActorFightData2",enemy_level[i],1,3)[0].ToString());
			enemy_MP[i] = int.Parse(Util.CallMethod("Game", "GetActorFightData2",enemy_level[i],1,4)[0].ToString());
			enemy_Hit [i]= int.Parse(Util.CallMethod("Game", "GetActorFightData2",enemy_level[i],1,6)[0].ToString());
			enemy_Dodge [i]= int.Parse(Util.CallMethod("Game", "GetActorFightData2",enemy_level[i],1,7)[0].ToString());

			// Maximums are taken from the starting values, so every enemy starts at full HP and
			// its bar fills to 1.
			enemy_MaxHp[i] = enemy_HP[i];
			enemy_MaxMp[i] = enemy_MP[i];
			lab_enemy_hp[i].text = ((int)enemy_HP[i]).ToString() + "/" + ((int)enemy_MaxHp[i]).ToString();
			lab_enemy_hpTxture[i].fillAmount = enemy_HP[i] / enemy_MaxHp[i];
			lab_enemy_hpTxture[i].color = new Color(0/255f,255/255f,30/255f,255/255f);
						
			// Attack type 103 is resolved once per fight to 1 or 2, because the integer
			// Random.Range excludes its upper bound.
			enemyAttType[i] = (int)NPCData.getInt(enemyid[i],2);
			if (enemyAttType[i] ==103)
				enemyAttType[i] = Random.Range(1,3);
			enemy_NoAction_NUM[i]=0;
			// A named weapon is shown only for an armed type above 0 whose field 3 is an item id
			// above 300. Otherwise a fixed text stands in for the weapon.
			int bisha=(int)NPCData.getInt(enemyid[i],3);
			if (enemyAttType[i]>0 && bisha >300)
				enemyWeaponName[i] = Util.CallMethod("Game", "GetItemName",bisha)[0].ToString();
			else
				enemyWeaponName[i] ="砂锅般大的小拳拳";
		}
		// The single-layout bar mirrors enemy 0.
		lab_enemy_hp1.text = ((int)enemy_HP[0]).ToString() + "/" + ((int)enemy_MaxHp[0]).ToString();
		lab_enemy_hpTxture1.fillAmount = enemy_HP[0] / enemy_MaxHp[0];
		lab_enemy_hpTxture1.color = new Color(0/255f,255/255f,30/255f,255/255f);

		BXxing = 1;
		AXxing = 1;
		initActorData();
		DealYouXianJi();
	}
	
	//事件
	public void Click_Attack()
	{
		// Resolves the attack before hiding the buttons. FightActorNormal only queues the next
		// turn through Invoke, so the hide still happens before that turn can show them again.
		FightActorNormal();
		HideBtn();
	}
	
	/// <summary>
	/// Escape attempt. The chance is the acting member's dodge over dodge plus the target enemy's
	/// hit; dodge 30 against hit 70 succeeds 30 percent of the time. Success records -1 in
	/// gmg.fightJieguo and leaves through Click_Lose without a result panel. Failure logs a
	/// type-specific line and passes the turn at once through Fight1extra0.
	/// </summary>
	public void Click_Def()
	{
		HideBtn();
		if (Random.Range(0f, 1f) < ((float)actor_Dodge[actorIndex]/(float)(actor_Dodge[actorIndex]+enemy_Hit[cur_enemy_index])))
		{
			gmg.fightJieguo = -1;
			Click_Lose();
		}
		else
		{
			fightTxt.text = fightTxt.text + "\n" + actorName[actorIndex] + "正欲使一招燕子三抄水溜之大吉，但是双脚刚刚离地。";
			// Enemy types 101 and 104 get their own failure wording; every other type shares the
			// default text.
			if (enemyAttType[cur_enemy_index]==101)
			{
				fightTxt.text = fightTxt.text + "但是被" + enemyName[cur_enemy_index] + "扑倒在地，十分狼狈。";
			}
			else if (enemyAttType[cur_enemy_index]==104)
			{
				fightTxt.text = fightTxt.text + "但是被" + enemyName[cur_enemy_index] + "溅射的石块从半空砸了下来。";
			}
			else
			{
				fightTxt.text = fightTxt.text + "但是被" + enemyName[cur_enemy_index] + "一把扯了回来后按在地上摩擦了半天，十分狼狈";
			}
			
			Fight1extra0();
		}
	}

	/// <summary>
	/// Opens the skill list. It refuses while the party is silenced or slot 0 has no MP left. The
	/// exact cost of each skill is checked later by pdMpV or pdMpOnly, so the panel can open even
	/// when no skill is affordable.
	/// </summary>
	public void Click_Skill()
	{
		if (skill_No_NUM >0){
			Util.CallMethod("Game", "ShowPopPanel","技能无法使用");
			return;
		}
		if (actor_MP[0]<=0){
			Util.CallMethod("Game", "ShowPopPanel","你的内力不足");
			return;
		}
		HideBtn();
		SkillPanel.SetActive(true);
	}

	/// <summary>
	/// Closes the fight after a win. Each positive timed-buff counter loses one. The active pet
	/// (ids 1 to 4) gains 10 experience while its hg counter is at least 1, spending one.
	/// Destroying this object triggers OnDestroy, which detaches the callbacks.
	/// </summary>
	public void Click_Win()
	{
		if (gmg.gameBuff_HP_time >0){
			gmg.gameBuff_HP_time = gmg.gameBuff_HP_time -1;
		}
		if (gmg.gameBuff_MP_time >0){
			gmg.gameBuff_MP_time = gmg.gameBuff_MP_time -1;
		}
		if (gmg.gameBuff_ATK_time >0){
			gmg.gameBuff_ATK_time = gmg.gameBuff_ATK_time -1;
		}
		if (gmg.gameBuff_DEF_time >0){
			gmg.gameBuff_DEF_time = gmg.gameBuff_DEF_time -1;
		}
		if (gmg.gameBuff_SB_time >0){
			gmg.gameBuff_SB_time = gmg.gameBuff_SB_time -1;
		}
		if (gmg.gameBuff_MZ_time >0){
			gmg.gameBuff_MZ_time = gmg.gameBuff_MZ_time -1;
		}
		if (gmg.cur_pet_id ==1){
			if (gmg.pet1_hg >=1){
				gmg.pet1_exp = gmg.pet1_exp + 10;
				gmg.pet1_hg = gmg.pet1_hg -1;
			}
		}
		else if (gmg.cur_pet_id ==2){
			if (gmg.pet2_hg >=1){
				gmg.pet2_exp = gmg.pet2_exp + 10;
				gmg.pet2_hg = gmg.pet2_hg -1;
			}
		}	
		else if (gmg.cur_pet_id ==3){
			if (gmg.pet3_hg >=1){
				gmg.pet3_exp = gmg.pet3_exp + 10;
				gmg.pet3_hg = gmg.pet3_hg -1;
			}
		}	
		else if (gmg.cur_pet_id ==4 && gmg.pet4_hg >=1){
			gmg.pet4_exp = gmg.pet4_exp + 10;
			gmg.pet4_hg = gmg.pet4_hg -1;
		}
		
		
		gmg.StopEffect();
		mmg.ToGamePanel(0);
		Destroy(this.gameObject);
	}

	/// <summary>
	/// Same exit as Click_Win without the pet reward. Click_Def also comes here after a successful
	/// escape, so escaping still uses up one fight of each timed buff.
	/// </summary>
	public void Click_Lose()
	{
		if (gmg.gameBuff_HP_time >0){
			gmg.gameBuff_HP_time = gmg.gameBuff_HP_time -1;
		}
		if (gmg.gameBuff_MP_time >0){
			gmg.gameBuff_MP_time = gmg.gameBuff_MP_time -1;
		}
		if (gmg.gameBuff_ATK_time >0){
			gmg.gameBuff_ATK_time = gmg.gameBuff_ATK_time -1;
		}
		if (gmg.gameBuff_DEF_time >0){
			gmg.gameBuff_DEF_time = gmg.gameBuff_DEF_time -1;
		}
		if (gmg.gameBuff_SB_time >0){
			gmg.gameBuff_SB_time = gmg.gameBuff_SB_time -1;
		}
		if (gmg.gameBuff_MZ_time >0){
			gmg.gameBuff_MZ_time = gmg.gameBuff_MZ_time -1;
		}

		gmg.StopEffect();
		mmg.ToGamePanel(0);
		Destroy(this.gameObject);
	}

	/// <summary>
	/// Instant win: every existing enemy slot's HP is set to 0 and one charge is spent. After three
	/// seconds, Fight1extra0 runs FreshUI, which sees all enemies at or below 1 and shows the
	/// victory panel.
	/// </summary>
	public void Click_Bisha()
	{
		if (enemyCount==1){
			enemy_HP[0]=0;
		}
		else if (enemyCount==2){
			enemy_HP[0]=0;
			enemy_HP[1]=0;
		}
		else if (enemyCount==3){
			enemy_HP[0]=0;
			enemy_HP[1]=0;
			enemy_HP[2]=0;
		}
		else{
			// Counts outside 1 to 3 only clear slot 0.
			enemy_HP[0]=0;
		}

		HideBtn();
		gmg.BiShaKill = gmg.BiShaKill -1;
		fightTxt.text = fightTxt.text + "\n" + actorName[0] 
			+ "大喊一声：“在我的背景乐中，没有人能打的过我！作弊万岁！" + actorName[0] + "威武！！”。"
			+"一时间风云惨淡，飞沙走石。专属于" + actorName[0] + "的背景乐白金迪斯科响起，"
			+"敌人被打的满地找牙。";
		Invoke("Fight1extra0",3f);
	}

	//技能
	public void Click_Sm1()
	{
		// Description popup for skill slot 0. The level tiers (below 21, 41, 61, 71, 81, 91, then
		// 91 and up) and the MP costs here match ClickSkill1, which charges the same amounts. The
		// text gives 0.4 to 2, while ClickSkill1 stores the multiplier as 1.4 to 3.
		string ms = "初剑式";
		if (menpai == 1){
			ms = "初剑式：承明阁入门剑招，攻击对方单体";
			if (actor_level[actorIndex] <21){
				ms = ms + "\n自身攻击力提高0.4倍，消耗100内力";
			}
			else if (actor_level[actorIndex] <41){
				ms = ms + "\n自身攻击力提高0.6倍，消耗130内力";
			}
			else if (actor_level[actorIndex] <61){
				ms = ms + "\n自身攻击力提高0.8倍，消耗160内力";
			}
			else if (actor_level[actorIndex] <71){
				ms = ms + "\n自身攻击力提高1倍，消耗180内力";
			}
			else if (actor_level[actorIndex] <81){
				ms = ms + "\n自身攻击力提高1.4倍，消耗210内力";
			}
			else if (actor_level[actorIndex] <91){
				ms = ms + "\n自身攻击力提高1.6倍，消耗240内力";
			}
			else{
				ms = ms + "\n自身攻击力提高2倍，消耗270内力";
			}
		}
		else if (menpai == 2){
			ms = "无影爪：飞影堡入门爪法，攻击对方单体";
			if (actor_level[actorIndex] <21){
				ms = ms + "\n自身攻击力提高0.4倍，消耗70内力";
			}
			else if (actor_level[actorIndex] <41){
				ms = ms + "\n自身攻击力提高0.6倍，消耗100内力";
			}
			else if (actor_level[actorIndex] <61){
				ms = ms + "\n自身攻击力提高0.8倍，消耗130内力";
			}
			else if (actor_level[actorIndex] <71){
				ms = ms + "\n自身攻击力提高1倍，消耗170内力";
			}
			else if (actor_level[actorIndex] <81){
				ms = ms + "\n自身攻击力提高1.4倍，消耗190内力";
			}
			else if (actor_level[actorIndex] <91){
				ms = ms + "\n自身攻击力提高1.6倍，消耗210内力";
			}
			else{
				ms = ms + "\n自身攻击力提高2倍，消耗240内力";
			}
		}
		else if (menpai == 3){
			ms = "笛音术：乐殇宫入门笛音术，攻击对方单体";
			if (actor_level[actorIndex] <21){
				ms = ms + "\n自身攻击力提高0.4倍，消耗130内力";
			}
			else if (actor_level[actorIndex] <41){
				ms = ms + "\n自身攻击力提高0.6倍，消耗160内力";
			}
			else if (actor_level[actorIndex] <61){
				ms = ms + "\n自身攻击力提高0.8倍，消耗190内力";
			}
			else if (actor_level[actorIndex] <71){
				ms = ms + "\n自身攻击力提高1倍，消耗210内力";
			}
			else if (actor_level[actorIndex] <81){
				ms = ms + "\n自身攻击力提高1.4倍，消耗240内力";
			}
			else if (actor_level[actorIndex] <91){
				ms = ms + "\n自身攻击力提高1.6倍，消耗270内力";
			}
			else{
				ms = ms + "\n自身攻击力提高2倍，消耗300内力";
			}
		}
		Util.CallMethod("Game", "ShowYesPanel",ms,"确定");
	}
	
	public void Click_Sm2()
	{
		// Description for slot 1; the costs match ClickSkill2 tier by tier and follow the acting
		// member's level.
		string ms = "真气外放";
		if (menpai == 1){
			ms = "真气外放：释放真气保护自身，从而减少所受伤害，持续三回合";
			if (actor_level[actorIndex] <21){
				ms = ms + "\n自身防御提高0.2倍，消耗60内力";
			}
			else if (actor_level[actorIndex] <41){
				ms = ms + "\n自身防御提高0.4倍，消耗90内力";
			}
			else if (actor_level[actorIndex] <61){
				ms = ms + "\n自身防御提高0.6倍，消耗120内力";
			}
			else if (actor_level[actorIndex] <71){
				ms = ms + "\n自身防御提高0.8倍，消耗150内力";
			}
			else if (actor_level[actorIndex] <81){
				ms = ms + "\n自身防御提高1倍，消耗180内力";
			}
			else if (actor_level[actorIndex] <91){
				ms = ms + "\n自身防御提高1.2倍，消耗210内力";
			}
			else{
				ms = ms + "\n自身防御提高1.4倍，消耗240内力";
			}
		}
		else if (menpai == 2){
			ms = "阴爪：击中对方要害，令其两回合内无法使用招式。";
			if (actor_level[actorIndex] <21){
				ms = ms + "\n消耗50内力";
			}
			else if (actor_level[actorIndex] <41){
				ms = ms + "\n消耗80内力";
			}
			else if (actor_level[actorIndex] <61){
				ms = ms + "\n消耗110内力";
			}
			else if (actor_level[actorIndex] <71){
				ms = ms + "\n消耗140内力";
			}
			else if (actor_level[actorIndex] <81){
				ms = ms + "\n消耗170内力";
			}
			else if (actor_level[actorIndex] <91){
				ms = ms + "\n消耗200内力";
			}
			else{
				ms = ms + "\n消耗230内力";
			}
		}
		else if (menpai == 3){
			ms = "音杀：瞬间提升杀意，三回合内，使用普通攻击，威力将增加";
			if (actor_level[actorIndex] <21){
				ms = ms + "\n三回合内自身攻击提升0.2倍，消耗70内力";
			}
			else if (actor_level[actorIndex] <41){
				ms = ms + "\n三回合内自身攻击提升0.4倍，消耗100内力";
			}
			else if (actor_level[actorIndex] <61){
				ms = ms + "\n三回合内自身攻击提升0.6倍，消耗130内力";
			}
			else if (actor_level[actorIndex] <71){
				ms = ms + "\n三回合内自身攻击提升0.8倍，消耗160内力";
			}
			else if (actor_level[actorIndex] <81){
				ms = ms + "\n三回合内自身攻击提升1倍，消耗190内力";
			}
			else if (actor_level[actorIndex] <91){
				ms = ms + "\n三回合内自身攻击提升1.2倍，消耗220内力";
			}
			else{
				ms = ms + "\n三回合内自身攻击提升1.4倍，消耗250内力";
			}
		}
		Util.CallMethod("Game", "ShowYesPanel",ms,"确定");
	}
	
	public void Click_Sm3()
	{
		// The costs listed here match ClickSkill3; the stored damage multipliers (1.2 to 2.4) are
		// not part of the text.
		string ms="百剑式";
		if (menpai == 1){
			ms = "百剑式：剑芒如光闪过，带起一道道剑气，攻击对方全体";
			if (actor_level[actorIndex] <21){
				ms = ms + "\n消耗180内力";
			}
			else if (actor_level[actorIndex] <41){
				ms = ms + "\n消耗210内力";
			}
			else if (actor_level[actorIndex] <61){
				ms = ms + "\n消耗250内力";
			}
			else if (actor_level[actorIndex] <71){
				ms = ms + "\n消耗280内力";
			}
			else if (actor_level[actorIndex] <81){
				ms = ms + "\n消耗320内力";
			}
			else if (actor_level[actorIndex] <91){
				ms = ms + "\n消耗380内力";
			}
			else{
				ms = ms + "\n消耗400内力";
			}
		}
		else if (menpai == 2){
			ms = "千幻爪：以极快的速度划过数爪，攻击对方全体";
			if (actor_level[actorIndex] <21){
				ms = ms + "\n消耗150内力";
			}
			else if (actor_level[actorIndex] <41){
				ms = ms + "\n消耗180内力";
			}
			else if (actor_level[actorIndex] <61){
				ms = ms + "\n消耗220内力";
			}
			else if (actor_level[actorIndex] <71){
				ms = ms + "\n消耗250内力";
			}
			else if (actor_level[actorIndex] <81){
				ms = ms + "\n消耗290内力";
			}
			else if (actor_level[actorIndex] <91){
				ms = ms + "\n消耗350内力";
			}
			else{
				ms = ms + "\n消耗370内力";
			}
		}
		else if (menpai == 3){
			ms = "清音缭绕：音波功，杀人于无形，攻击对方全体";
			if (actor_level[actorIndex] <21){
				ms = ms + "\n消耗210内力";
			}
			else if (actor_level[actorIndex] <41){
				ms = ms + "\n消耗240内力";
			}
			else if (actor_level[actorIndex] <61){
				ms = ms + "\n消耗280内力";
			}
			else if (actor_level[actorIndex] <71){
				ms = ms + "\n消耗310内力";
			}
			else if (actor_level[actorIndex] <81){
				ms = ms + "\n消耗350内力";
			}
			else if (actor_level[actorIndex] <91){
				ms = ms + "\n消耗410内力";
			}
			else{
				ms = ms + "\n消耗430内力";
			}
		}
		Util.CallMethod("Game", "ShowYesPanel",ms,"确定");
	}
	
	public void Click_Sm4()
	{
		// The chances listed here are the same thresholds ClickSkill4 compares its roll against,
		// and the costs match.
		string ms="返剑式";
		if (menpai == 1){
			ms = "返剑式：使用后三回合内，每回合都有几率反弹对方的攻击";
			if (actor_level[actorIndex] <21){
				ms = ms + "\n反弹几率为0.2,消耗100内力";
			}
			else if (actor_level[actorIndex] <41){
				ms = ms + "\n反弹几率为0.4,消耗130内力";
			}
			else if (actor_level[actorIndex] <61){
				ms = ms + "\n反弹几率为0.5,消耗160内力";
			}
			else if (actor_level[actorIndex] <71){
				ms = ms + "\n反弹几率为0.6,消耗180内力";
			}
			else if (actor_level[actorIndex] <81){
				ms = ms + "\n反弹几率为0.7,消耗210内力";
			}
			else if (actor_level[actorIndex] <91){
				ms = ms + "\n反弹几率为0.8,消耗240内力";
			}
			else{
				ms = ms + "\n反弹几率为0.9,消耗270内力";
			}
		}
		else if (menpai == 2){
			ms = "缚爪：使用后有几率捆绑对方单体两回合";
			if (actor_level[actorIndex] <21){
				ms = ms + "\n定身几率为0.1,消耗100内力";
			}
			else if (actor_level[actorIndex] <41){
				ms = ms + "\n定身几率为0.2,消耗130内力";
			}
			else if (actor_level[actorIndex] <61){
				ms = ms + "\n定身几率为0.4,消耗160内力";
			}
			else if (actor_level[actorIndex] <71){
				ms = ms + "\n定身几率为0.5,消耗180内力";
			}
			else if (actor_level[actorIndex] <81){
				ms = ms + "\n定身几率为0.6,消耗210内力";
			}
			else if (actor_level[actorIndex] <91){
				ms = ms + "\n定身几率为0.7,消耗240内力";
			}
			else{
				ms = ms + "\n定身几率为0.8,消耗270内力";
			}
		}
		else if (menpai == 3){
			ms = "连音：有几率在接下来三回合内，使用普通攻击时，每回合都连击两次";
			if (actor_level[actorIndex] <21){
				ms = ms + "\n成功几率为0.3,消耗130内力";
			}
			else if (actor_level[actorIndex] <41){
				ms = ms + "\n成功几率为0.35,消耗160内力";
			}
			else if (actor_level[actorIndex] <61){
				ms = ms + "\n成功几率为0.4,消耗190内力";
			}
			else if (actor_level[actorIndex] <71){
				ms = ms + "\n成功几率为0.45,消耗210内力";
			}
			else if (actor_level[actorIndex] <81){
				ms = ms + "\n成功几率为0.5,消耗240内力";
			}
			else if (actor_level[actorIndex] <91){
				ms = ms + "\n成功几率为0.55,消耗270内力";
			}
			else{
				ms = ms + "\n成功几率为0.6,消耗300内力";
			}
		}
		Util.CallMethod("Game", "ShowYesPanel",ms,"确定");
	}
	
	public void Click_Sm5()
	{
		// The costs match ClickSkill5. The school-2 text gives no chance, while ClickSkill5
		// succeeds with probability 0.2 to 0.5 by tier.
		string ms="破气式";
		if (menpai == 1){
			ms = "破气式：使对方真气紊乱，防御降低，持续三回合";
			if (actor_level[actorIndex] <21){
				ms = ms + "\n减少对方防御0.2倍,消耗150内力";
			}
			else if (actor_level[actorIndex] <41){
				ms = ms + "\n减少对方防御0.3倍,消耗180内力";
			}
			else if (actor_level[actorIndex] <61){
				ms = ms + "\n减少对方防御0.4倍,消耗220内力";
			}
			else if (actor_level[actorIndex] <71){
				ms = ms + "\n减少对方防御0.5倍,消耗250内力";
			}
			else if (actor_level[actorIndex] <81){
				ms = ms + "\n减少对方防御0.6倍,消耗280内力";
			}
			else if (actor_level[actorIndex] <91){
				ms = ms + "\n减少对方防御0.7倍,消耗320内力";
			}
			else{
				ms = ms + "\n减少对方防御0.8倍,消耗350内力";
			}
		}
		else if (menpai == 2){
			ms = "无爪：有几率使对方血量减半";
			if (actor_level[actorIndex] <21){
				ms = ms + "\n消耗150内力";
			}
			else if (actor_level[actorIndex] <41){
				ms = ms + "\n消耗180内力";
			}
			else if (actor_level[actorIndex] <61){
				ms = ms + "\n消耗210内力";
			}
			else if (actor_level[actorIndex] <71){
				ms = ms + "\n消耗240内力";
			}
			else if (actor_level[actorIndex] <81){
				ms = ms + "\n消耗270内力";
			}
			else if (actor_level[actorIndex] <91){
				ms = ms + "\n消耗300内力";
			}
			else{
				ms = ms + "\n消耗330内力";
			}
		}
		else if (menpai == 3){
			ms = "音爆：瞬间激发体内潜能，提升自身攻击二回合";
			if (actor_level[actorIndex] <21){
				ms = ms + "\n自身攻击力提升0.8倍，消耗180内力";
			}
			else if (actor_level[actorIndex] <41){
				ms = ms + "\n自身攻击力提升1倍，消耗220内力";
			}
			else if (actor_level[actorIndex] <61){
				ms = ms + "\n自身攻击力提升1.2倍，消耗250内力";
			}
			else if (actor_level[actorIndex] <71){
				ms = ms + "\n自身攻击力提升1.4倍，消耗300内力";
			}
			else if (actor_level[actorIndex] <81){
				ms = ms + "\n自身攻击力提升1.6倍，消耗320内力";
			}
			else if (actor_level[actorIndex] <91){
				ms = ms + "\n自身攻击力提升1.8倍，消耗380内力";
			}
			else{
				ms = ms + "\n自身攻击力提升2倍，消耗400内力";
			}
		}
		Util.CallMethod("Game", "ShowYesPanel",ms,"确定");
	}
	
	public void Click_Sm6()
	{
		// The healing share and cost per tier match ClickSkill6; this skill does not depend on
		// school.
		string ms="回春术：吐故纳新，可回复一定量生命";
		if (actor_level[actorIndex] <21){
			ms = ms + "\n回复最大生命值的30%的生命，消耗150内力";
		}
		else if (actor_level[actorIndex] <41){
			ms = ms + "\n回复最大生命值的40%的生命，消耗180内力";
		}
		else if (actor_level[actorIndex] <61){
			ms = ms + "\n回复最大生命值的50%的生命，消耗220内力";
		}
		else if (actor_level[actorIndex] <71){
			ms = ms + "\n回复最大生命值的60%的生命，消耗250内力";
		}
		else if (actor_level[actorIndex] <81){
			ms = ms + "\n回复最大生命值的70%的生命，消耗280内力";
		}
		else if (actor_level[actorIndex] <91){
			ms = ms + "\n回复最大生命值的80%的生命，消耗320内力";
		}
		else{
			ms = ms + "\n回复最大生命值的100%的生命，消耗350内力";
		}
		Util.CallMethod("Game", "ShowYesPanel",ms,"确定");
	}
	
	public void Click_Sm7()
	{
		// The costs match ClickSkill7; the per-tier multipliers (1.2 to 2.4) are not shown.
		string ms="秋风落叶：秋风扫尽落叶，逐一攻击多个目标";
		if (actor_level[actorIndex] <21){
			ms = ms + "\n消耗180内力";
		}
		else if (actor_level[actorIndex] <41){
			ms = ms + "\n消耗220内力";
		}
		else if (actor_level[actorIndex] <61){
			ms = ms + "\n消耗250内力";
		}
		else if (actor_level[actorIndex] <71){
			ms = ms + "\n消耗300内力";
		}
		else if (actor_level[actorIndex] <81){
			ms = ms + "\n消耗320内力";
		}
		else if (actor_level[actorIndex] <91){
			ms = ms + "\n消耗380内力";
		}
		else{
			ms = ms + "\n消耗400内力";
		}
		Util.CallMethod("Game", "ShowYesPanel",ms,"确定");
	}
	
	/// <summary>
	/// Returns true to abort the skill. The weapon check (attack type 0 means unarmed) reads slot
	/// 0; the MP check reads actorIndex, from which the cost is deducted.
	/// </summary>
	private bool pdMpV(int v){
		if (actorAttType[0] ==0){
			Util.CallMethod("Game", "ShowPopPanel","你未装备武器无法使用这招");
			return true;
		}
		if (actor_MP[actorIndex] < v){
			Util.CallMethod("Game", "ShowPopPanel","你的内力不足");
			return true;
		}
		return false;
	}
	
	/// <summary>
	/// Same MP test as pdMpV without the weapon requirement; only the healing skill uses it.
	/// </summary>
	private bool pdMpOnly(int v){
		if (actor_MP[actorIndex] < v){
			Util.CallMethod("Game", "ShowPopPanel","你的内力不足");
			return true;
		}
		return false;
	}
	
	/// <summary>
	/// Single-target strike. The acting member's level tier sets both the cost and skill_AtkValue.
	/// The check runs before any deduction, so an aborted cast leaves MP unchanged and the panel
	/// open. Example: school 2 at level 50 costs 130 MP and multiplies attack by 1.8.
	/// FightActorSkill then resolves the hit on cur_enemy_index with no dodge roll.
	/// </summary>
	public void ClickSkill1()
	{
		if (menpai == 1){		
			if (actor_level[actorIndex] <21){
				if (pdMpV(100)){return;}
				skill_AtkValue = 1.4f;
				actor_MP[actorIndex] -= 100;
			}
			else if (actor_level[actorIndex] <41){
				if (pdMpV(130)){return;}
				skill_AtkValue = 1.6f;
				actor_MP[actorIndex] -= 130;
			}
			else if (actor_level[actorIndex] <61){
				if (pdMpV(160)){return;}
				skill_AtkValue = 1.8f;
				actor_MP[actorIndex] -= 160;
			}
			else if (actor_level[actorIndex] <71){
				if (pdMpV(180)){return;}
				skill_AtkValue = 2f;
				actor_MP[actorIndex] -= 180;
			}
			else if (actor_level[actorIndex] <81){
				if (pdMpV(210)){return;}
				skill_AtkValue = 2.4f;
				actor_MP[actorIndex] -= 210;
			}
			else if (actor_level[actorIndex] <91){
				if (pdMpV(240)){return;}
				skill_AtkValue = 2.6f;
				actor_MP[actorIndex] -= 240;
			}
			else{
				if (pdMpV(270)){return;}
				skill_AtkValue = 3f;
				actor_MP[actorIndex] -= 270;
			}
		}
		else if (menpai == 2){	
			if (actor_level[actorIndex] <21){
				if (pdMpV(70)){return;}
				skill_AtkValue = 1.4f;
				actor_MP[actorIndex] -= 70;
			}
			else if (actor_level[actorIndex] <41){
				if (pdMpV(100)){return;}
				skill_AtkValue = 1.6f;
				actor_MP[actorIndex] -= 100;
			}
			else if (actor_level[actorIndex] <61){
				if (pdMpV(130)){return;}
				skill_AtkValue = 1.8f;
				actor_MP[actorIndex] -= 130;
			}
			else if (actor_level[actorIndex] <71){
				if (pdMpV(170)){return;}
				skill_AtkValue = 2f;
				actor_MP[actorIndex] -= 170;
			}
			else if (actor_level[actorIndex] <81){
				if (pdMpV(190)){return;}
				skill_AtkValue = 2.4f;
				actor_MP[actorIndex] -= 190;
			}
			else if (actor_level[actorIndex] <91){
				if (pdMpV(210)){return;}
				skill_AtkValue = 2.6f;
				actor_MP[actorIndex] -= 210;
			}
			else{
				if (pdMpV(240)){return;}
				skill_AtkValue = 3f;
				actor_MP[actorIndex] -= 240;
			}
		}
		else if (menpai == 3){	
			if (actor_level[actorIndex] <21){
				if (pdMpV(130)){return;}
				skill_AtkValue = 1.4f;
				actor_MP[actorIndex] -= 130;
			}
			else if (actor_level[actorIndex] <41){
				if (pdMpV(160)){return;}
				skill_AtkValue = 1.6f;
				actor_MP[actorIndex] -= 160;
			}
			else if (actor_level[actorIndex] <61){
				if (pdMpV(190)){return;}
				skill_AtkValue = 1.8f;
				actor_MP[actorIndex] -= 190;
			}
			else if (actor_level[actorIndex] <71){
				if (pdMpV(210)){return;}
				skill_AtkValue = 2f;
				actor_MP[actorIndex] -= 210;
			}
			else if (actor_level[actorIndex] <81){
				if (pdMpV(240)){return;}
				skill_AtkValue = 2.4f;
				actor_MP[actorIndex] -= 240;
			}
			else if (actor_level[actorIndex] <91){
				if (pdMpV(270)){return;}
				skill_AtkValue = 2.6f;
				actor_MP[actorIndex] -= 270;
			}
			else{
				if (pdMpV(300)){return;}
				skill_AtkValue = 3f;
				actor_MP[actorIndex] -= 300;
			}
		}
		// The multiplier must be set before this call, because FightActorSkill passes it straight
		// to YAttackE.
		FightActorSkill(1);
		SkillPanel.SetActive(false);
	}
	/// <summary>
	/// Non-damaging support skill: school 1 raises defense, school 2 silences the enemy side, and
	/// school 3 boosts plain attacks. The valued buffs keep their value until a round start finds
	/// their counter already 0. The silence is a plain counter that ends when it reaches 0, so it
	/// lasts one round less.
	/// </summary>
	public void ClickSkill2()
	{
		string addms = "\n";

		if (menpai == 1){
			if (actor_level[actorIndex] <21){
				if (pdMpV(60)){return;}
				skill_DefBuff = 1.2f;
				actor_MP[actorIndex] -= 60;
			}
			else if (actor_level[actorIndex] <41){
				if (pdMpV(90)){return;}
				skill_DefBuff = 1.4f;
				actor_MP[actorIndex] -= 90;
			}
			else if (actor_level[actorIndex] <61){
				if (pdMpV(120)){return;}
				skill_DefBuff = 1.6f;
				actor_MP[actorIndex] -= 120;
			}
			else if (actor_level[actorIndex] <71){
				if (pdMpV(150)){return;}
				skill_DefBuff = 1.8f;
				actor_MP[actorIndex] -= 150;
			}
			else if (actor_level[actorIndex] <81){
				if (pdMpV(180)){return;}
				skill_DefBuff = 2f;
				actor_MP[actorIndex] -= 180;
			}
			else if (actor_level[actorIndex] <91){
				if (pdMpV(210)){return;}
				skill_DefBuff = 2.2f;
				actor_MP[actorIndex] -= 210;
			}
			else{
				if (pdMpV(240)){return;}
				skill_DefBuff = 2.4f;
				actor_MP[actorIndex] -= 240;
			}
			// With the counter at 2, the raised defense survives two more round starts and is
			// reset at the third.
			skill_DefBuff_NUM = 2;
			addms = "\n" + FightStringSrc.GetSkillMiaoShu(menpai,2);
		}
		else if (menpai == 2){	
			if (actor_level[actorIndex] <21){
				if (pdMpV(50)){return;}
				actor_MP[actorIndex] -= 50;
			}
			else if (actor_level[actorIndex] <41){
				if (pdMpV(80)){return;}
				actor_MP[actorIndex] -= 80;
			}
			else if (actor_level[actorIndex] <61){
				if (pdMpV(110)){return;}
				actor_MP[actorIndex] -= 110;
			}
			else if (actor_level[actorIndex] <71){
				if (pdMpV(140)){return;}
				actor_MP[actorIndex] -= 140;
			}
			else if (actor_level[actorIndex] <81){
				if (pdMpV(170)){return;}
				actor_MP[actorIndex] -= 170;
			}
			else if (actor_level[actorIndex] <91){
				if (pdMpV(200)){return;}
				actor_MP[actorIndex] -= 200;
			}
			else{
				if (pdMpV(230)){return;}
				actor_MP[actorIndex] -= 230;
			}
			addms = "\n" + FightStringSrc.GetSkillMiaoShu(menpai,2);
			// The counter reaches 0 at the second round start, so the silence covers this round
			// and the next.
			e_skill_No_NUM = 2;
		}
		else if (menpai == 3){	
			if (actor_level[actorIndex] <21){
				if (pdMpV(70)){return;}
				normal_AtkBuf = 1.2f;
				actor_MP[actorIndex] -= 70;
			}
			else if (actor_level[actorIndex] <41){
				if (pdMpV(100)){return;}
				normal_AtkBuf = 1.4f;
				actor_MP[actorIndex] -= 100;
			}
			else if (actor_level[actorIndex] <61){
				if (pdMpV(130)){return;}
				normal_AtkBuf = 1.6f;
				actor_MP[actorIndex] -= 130;
			}
			else if (actor_level[actorIndex] <71){
				if (pdMpV(160)){return;}
				normal_AtkBuf = 1.8f;
				actor_MP[actorIndex] -= 160;
			}
			else if (actor_level[actorIndex] <81){
				if (pdMpV(190)){return;}
				normal_AtkBuf = 2f;
				actor_MP[actorIndex] -= 190;
			}
			else if (actor_level[actorIndex] <91){
				if (pdMpV(220)){return;}
				normal_AtkBuf = 2.2f;
				actor_MP[actorIndex] -= 220;
			}
			else{
				if (pdMpV(250)){return;}
				normal_AtkBuf = 2.4f;
				actor_MP[actorIndex] -= 250;
			}
			normal_AtkBuff_NUM = 2;
			addms = "\n" + FightStringSrc.GetSkillMiaoShu(menpai,2);
		}

		SkillPanel.SetActive(false);
		// Placeholder substitution: N1 is the acting member, N2 the target, SW the weapon, and BWn
		// a random body-part text from a range. The integer Random.Range excludes its maximum, so
		// (4,6) gives 4 or 5. The numbered BW keys are replaced before plain BW; otherwise BW
		// would consume the front of BW1 and leave a stray digit.
		addms = addms.Replace("N1",actorName[actorIndex]).Replace("N2",enemyName[cur_enemy_index]).Replace("SW",actorWeaponName[actorIndex])
			.Replace("BW1",FightStringSrc.GetGjBw(Random.Range(4,6)))
			.Replace("BW2",FightStringSrc.GetGjBw(Random.Range(5,11)))
			.Replace("BW3",FightStringSrc.GetGjBw(Random.Range(11,20)))
			.Replace("BW5",FightStringSrc.GetGjBw(Random.Range(20,22)))
			.Replace("BW",FightStringSrc.GetGjBw(Random.Range(1,4)));
		fightTxt.text = fightTxt.text + addms;
		// A short delay before the next turn; Fight1extra0 redraws and advances.
		Invoke("Fight1extra0",0.5f);
	}
	/// <summary>
	/// Multi-target skill. The tier sets the cost and skill_AtkValue (1.2 to 2.4), and
	/// FightActorAtkAll hits every enemy slot. Example: school 3 at level 65 pays 310 MP for a 1.8
	/// multiplier.
	/// </summary>
	public void ClickSkill3()
	{
		if (menpai == 1){
			if (actor_level[actorIndex] <21){
				if (pdMpV(180)){return;}
				skill_AtkValue = 1.2f;
				actor_MP[actorIndex] -= 180;
			}
			else if (actor_level[actorIndex] <41){
				if (pdMpV(210)){return;}
				skill_AtkValue = 1.4f;
				actor_MP[actorIndex] -= 210;
			}
			else if (actor_level[actorIndex] <61){
				if (pdMpV(250)){return;}
				skill_AtkValue = 1.6f;
				actor_MP[actorIndex] -= 250;
			}
			else if (actor_level[actorIndex] <71){
				if (pdMpV(280)){return;}
				skill_AtkValue = 1.8f;
				actor_MP[actorIndex] -= 280;
			}
			else if (actor_level[actorIndex] <81){
				if (pdMpV(320)){return;}
				skill_AtkValue = 2f;
				actor_MP[actorIndex] -= 320;
			}
			else if (actor_level[actorIndex] <91){
				if (pdMpV(380)){return;}
				skill_AtkValue = 2.2f;
				actor_MP[actorIndex] -= 380;
			}
			else{
				if (pdMpV(400)){return;}
				skill_AtkValue = 2.4f;
				actor_MP[actorIndex] -= 400;
			}
		}
		else if (menpai == 2){	
			if (actor_level[actorIndex] <21){
				if (pdMpV(150)){return;}
				skill_AtkValue = 1.2f;
				actor_MP[actorIndex] -= 150;
			}
			else if (actor_level[actorIndex] <41){
				if (pdMpV(180)){return;}
				skill_AtkValue = 1.4f;
				actor_MP[actorIndex] -= 180;
			}
			else if (actor_level[actorIndex] <61){
				if (pdMpV(220)){return;}
				skill_AtkValue = 1.6f;
				actor_MP[actorIndex] -= 220;
			}
			else if (actor_level[actorIndex] <71){
				if (pdMpV(250)){return;}
				skill_AtkValue = 1.8f;
				actor_MP[actorIndex] -= 250;
			}
			else if (actor_level[actorIndex] <81){
				if (pdMpV(290)){return;}
				skill_AtkValue = 2f;
				actor_MP[actorIndex] -= 290;
			}
			else if (actor_level[actorIndex] <91){
				if (pdMpV(350)){return;}
				skill_AtkValue = 2.2f;
				actor_MP[actorIndex] -= 350;
			}
			else{
				if (pdMpV(370)){return;}
				skill_AtkValue = 2.4f;
				actor_MP[actorIndex] -= 370;
			}
		}
		else if (menpai == 3){	
			if (actor_level[actorIndex] <21){
				if (pdMpV(210)){return;}
				skill_AtkValue = 1.2f;
				actor_MP[actorIndex] -= 210;
			}
			else if (actor_level[actorIndex] <41){
				if (pdMpV(240)){return;}
				skill_AtkValue = 1.4f;
				actor_MP[actorIndex] -= 240;
			}
			else if (actor_level[actorIndex] <61){
				if (pdMpV(280)){return;}
				skill_AtkValue = 1.6f;
				actor_MP[actorIndex] -= 280;
			}
			else if (actor_level[actorIndex] <71){
				if (pdMpV(310)){return;}
				skill_AtkValue = 1.8f;
				actor_MP[actorIndex] -= 310;
			}
			else if (actor_level[actorIndex] <81){
				if (pdMpV(350)){return;}
				skill_AtkValue = 2f;
				actor_MP[actorIndex] -= 350;
			}
			else if (actor_level[actorIndex] <91){
				if (pdMpV(410)){return;}
				skill_AtkValue = 2.2f;
				actor_MP[actorIndex] -= 410;
			}
			else{
				if (pdMpV(430)){return;}
				skill_AtkValue = 2.4f;
				actor_MP[actorIndex] -= 430;
			}
		}	
		FightActorAtkAll(3); 
		SkillPanel.SetActive(false);
	}
	/// <summary>
	/// Chance-based skill: MP is spent whether or not the roll succeeds. On success, school 1 arms
	/// reflection at 3, school 2 freezes the current target at 3, and school 3 arms double hits at
	/// 4. Example: school 1 at level 35 pays 130 and succeeds when the roll is below 0.4.
	/// </summary>
	public void ClickSkill4()
	{
		if (menpai == 1){
			if (actor_level[actorIndex] <21){
				if (pdMpV(100)){return;}
				if (Random.Range(0f, 1f)<0.2f)
					SKILL_IS_MISS = false;
				else
					SKILL_IS_MISS = true;
				actor_MP[actorIndex] -= 100;
			}
			else if (actor_level[actorIndex] <41){
				if (pdMpV(130)){return;}
				if (Random.Range(0f, 1f)<0.4f)
					SKILL_IS_MISS = false;
				else
					SKILL_IS_MISS = true;
				actor_MP[actorIndex] -= 130;
			}
			else if (actor_level[actorIndex] <61){
				if (pdMpV(160)){return;}
				if (Random.Range(0f, 1f)<0.5f)
					SKILL_IS_MISS = false;
				else
					SKILL_IS_MISS = true;
				actor_MP[actorIndex] -= 160;
			}
			else if (actor_level[actorIndex] <71){
				if (pdMpV(180)){return;}
				if (Random.Range(0f, 1f)<0.6f)
					SKILL_IS_MISS = false;
				else
					SKILL_IS_MISS = true;
				actor_MP[actorIndex] -= 180;
			}
			else if (actor_level[actorIndex] <81){
				if (pdMpV(210)){return;}
				if (Random.Range(0f, 1f)<0.7f)
					SKILL_IS_MISS = false;
				else
					SKILL_IS_MISS = true;
				actor_MP[actorIndex] -= 210;
			}
			else if (actor_level[actorIndex] <91){
				if (pdMpV(240)){return;}
				if (Random.Range(0f, 1f)<0.8f)
					SKILL_IS_MISS = false;
				else
					SKILL_IS_MISS = true;
				actor_MP[actorIndex] -= 240;
			}
			else{
				if (pdMpV(270)){return;}
				if (Random.Range(0f, 1f)<0.9f)
					SKILL_IS_MISS = false;
				else
					SKILL_IS_MISS = true;
				actor_MP[actorIndex] -= 270;
			}
			if (!SKILL_IS_MISS){
				skill_fanShe_NUM=3;
			}
		}
		else if (menpai == 2){	
			if (actor_level[actorIndex] <21){
				if (pdMpV(100)){return;}
				if (Random.Range(0f, 1f)<0.1f)
					SKILL_IS_MISS = false;
				else
					SKILL_IS_MISS = true;
				actor_MP[actorIndex] -= 100;
			}
			else if (actor_level[actorIndex] <41){
				if (pdMpV(130)){return;}
				if (Random.Range(0f, 1f)<0.2f)
					SKILL_IS_MISS = false;
				else
					SKILL_IS_MISS = true;
				actor_MP[actorIndex] -= 130;
			}
			else if (actor_level[actorIndex] <61){
				if (pdMpV(160)){return;}
				if (Random.Range(0f, 1f)<0.4f)
					SKILL_IS_MISS = false;
				else
					SKILL_IS_MISS = true;
				actor_MP[actorIndex] -= 160;
			}
			else if (actor_level[actorIndex] <71){
				if (pdMpV(180)){return;}
				if (Random.Range(0f, 1f)<0.5f)
					SKILL_IS_MISS = false;
				else
					SKILL_IS_MISS = true;
				actor_MP[actorIndex] -= 180;
			}
			else if (actor_level[actorIndex] <81){
				if (pdMpV(210)){return;}
				if (Random.Range(0f, 1f)<0.6f)
					SKILL_IS_MISS = false;
				else
					SKILL_IS_MISS = true;
				actor_MP[actorIndex] -= 210;
			}
			else if (actor_level[actorIndex] <91){
				if (pdMpV(240)){return;}
				if (Random.Range(0f, 1f)<0.7f)
					SKILL_IS_MISS = false;
				else
					SKILL_IS_MISS = true;
				actor_MP[actorIndex] -= 240;
			}
			else{
				if (pdMpV(270)){return;}
				if (Random.Range(0f, 1f)<0.8f)
					SKILL_IS_MISS = false;
				else
					SKILL_IS_MISS = true;
				actor_MP[actorIndex] -= 270;
			}
			if (!SKILL_IS_MISS){
				// A frozen enemy loses its turns and cannot dodge party attacks until round starts
				// run the counter down.
				enemy_NoAction_NUM[cur_enemy_index]=3;
			}
		}
		else if (menpai == 3){	
			if (actor_level[actorIndex] <21){
				if (pdMpV(130)){return;}
				if (Random.Range(0f, 1f)<0.3f)
					SKILL_IS_MISS = false;
				else
					SKILL_IS_MISS = true;
				actor_MP[actorIndex] -= 130;
			}
			else if (actor_level[actorIndex] <41){
				if (pdMpV(160)){return;}
				if (Random.Range(0f, 1f)<0.35f)
					SKILL_IS_MISS = false;
				else
					SKILL_IS_MISS = true;
				actor_MP[actorIndex] -= 160;
			}
			else if (actor_level[actorIndex] <61){
				if (pdMpV(190)){return;}
				if (Random.Range(0f, 1f)<0.4f)
					SKILL_IS_MISS = false;
				else
					SKILL_IS_MISS = true;
				actor_MP[actorIndex] -= 190;
			}
			else if (actor_level[actorIndex] <71){
				if (pdMpV(210)){return;}
				if (Random.Range(0f, 1f)<0.45f)
					SKILL_IS_MISS = false;
				else
					SKILL_IS_MISS = true;
				actor_MP[actorIndex] -= 210;
			}
			else if (actor_level[actorIndex] <81){
				if (pdMpV(240)){return;}
				if (Random.Range(0f, 1f)<0.5f)
					SKILL_IS_MISS = false;
				else
					SKILL_IS_MISS = true;
				actor_MP[actorIndex] -= 240;
			}
			else if (actor_level[actorIndex] <91){
				if (pdMpV(270)){return;}
				if (Random.Range(0f, 1f)<0.55f)
					SKILL_IS_MISS = false;
				else
					SKILL_IS_MISS = true;
				actor_MP[actorIndex] -= 270;
			}
			else{
				if (pdMpV(300)){return;}
				if (Random.Range(0f, 1f)<0.6f)
					SKILL_IS_MISS = false;
				else
					SKILL_IS_MISS = true;
				actor_MP[actorIndex] -= 300;
			}
			if (!SKILL_IS_MISS){
				skill_lianji_NUM=4;
			}
		}

		// Clears the skill multiplier for the rest of the round. ClickSkill1 and ClickSkill3 set
		// their own value before use, and DealYouXianJi restores 1 at the next round.
		skill_AtkValue = 0f;
		SkillPanel.SetActive(false);
		
		if (SKILL_IS_MISS){
			fightTxt.text = fightTxt.text + "\n" + actorName[actorIndex] + "使用了" + FightStringSrc.GetSkillName(menpai,4) + "。但是学艺不精，没有成功\n";
		}
		else{
			string addms = "\n" + FightStringSrc.GetSkillMiaoShu(menpai,4);
			addms = addms.Replace("N1",actorName[actorIndex]).Replace("N2",enemyName[cur_enemy_index]).Replace("SW",actorWeaponName[actorIndex])
				.Replace("BW1",FightStringSrc.GetGjBw(Random.Range(4,6)))
				.Replace("BW2",FightStringSrc.GetGjBw(Random.Range(5,11)))
				.Replace("BW3",FightStringSrc.GetGjBw(Random.Range(11,20)))
				.Replace("BW5",FightStringSrc.GetGjBw(Random.Range(20,22)))
				.Replace("BW",FightStringSrc.GetGjBw(Random.Range(1,4)));
			fightTxt.text = fightTxt.text + addms;
		}
		Invoke("Fight1extra0",0.5f);
	}
	/// <summary>
	/// School 1 weakens enemy defense, school 2 may halve the target's current HP, and school 3
	/// raises skill_AtkBuff for all party damage. As in ClickSkill4, the school-2 MP cost is
	/// charged even when the roll fails.
	/// </summary>
	public void ClickSkill5()
	{
		string addms = "\n";

		if (menpai == 1){
			if (actor_level[actorIndex] <21){
				if (pdMpV(150)){return;}
				e_skill_Def_DeBuff = 0.2f;
				actor_MP[actorIndex] -= 150;
			}
			else if (actor_level[actorIndex] <41){
				if (pdMpV(180)){return;}
				e_skill_Def_DeBuff = 0.3f;
				actor_MP[actorIndex] -= 180;
			}
			else if (actor_level[actorIndex] <61){
				if (pdMpV(220)){return;}
				e_skill_Def_DeBuff = 0.4f;
				actor_MP[actorIndex] -= 220;
			}
			else if (actor_level[actorIndex] <71){
				if (pdMpV(250)){return;}
				e_skill_Def_DeBuff = 0.5f;
				actor_MP[actorIndex] -= 250;
			}
			else if (actor_level[actorIndex] <81){
				if (pdMpV(280)){return;}
				e_skill_Def_DeBuff = 0.6f;
				actor_MP[actorIndex] -= 280;
			}
			else if (actor_level[actorIndex] <91){
				if (pdMpV(320)){return;}
				e_skill_Def_DeBuff = 0.7f;
				actor_MP[actorIndex] -= 320;
			}
			else{
				if (pdMpV(350)){return;}
				e_skill_Def_DeBuff = 0.8f;
				actor_MP[actorIndex] -= 350;
			}
			// The debuff lasts three rounds on its own counter; the value is held in
			// e_skill_Def_DeBuff.
			e_skill_Def_DeBuff_NUM = 3;
			addms = "\n" + FightStringSrc.GetSkillMiaoShu(menpai,5);
		}
		else if (menpai == 2){	
			if (actor_level[actorIndex] <21){
				if (pdMpV(150)){return;}
				if (Random.Range(0f, 1f) < 0.2f)
					SKILL_IS_MISS = false;
				else
					SKILL_IS_MISS = true;
				actor_MP[actorIndex] -= 150;
			}
			else if (actor_level[actorIndex] <41){
				if (pdMpV(180)){return;}
				if (Random.Range(0f, 1f) < 0.25f)
					SKILL_IS_MISS = false;
				else
					SKILL_IS_MISS = true;
				actor_MP[actorIndex] -= 180;
			}
			else if (actor_level[actorIndex] <61){
				if (pdMpV(210)){return;}
				if (Random.Range(0f, 1f) < 0.3f)
					SKILL_IS_MISS = false;
				else
					SKILL_IS_MISS = true;
				actor_MP[actorIndex] -= 210;
			}
			else if (actor_level[actorIndex] <71){
				if (pdMpV(240)){return;}
				if (Random.Range(0f, 1f) < 0.35f)
					SKILL_IS_MISS = false;
				else
					SKILL_IS_MISS = true;
				actor_MP[actorIndex] -= 240;
			}
			else if (actor_level[actorIndex] <81){
				if (pdMpV(270)){return;}
				if (Random.Range(0f, 1f) <0.4f)
					SKILL_IS_MISS = false;
				else
					SKILL_IS_MISS = true;
				actor_MP[actorIndex] -= 270;
			}
			else if (actor_level[actorIndex] <91){
				if (pdMpV(300)){return;}
				if (Random.Range(0f, 1f) < 0.45f)
					SKILL_IS_MISS = false;
				else
					SKILL_IS_MISS = true;
				actor_MP[actorIndex] -= 300;
			}
			else{
				if (pdMpV(330)){return;}
				if (Random.Range(0f, 1f) < 0.5f)
					SKILL_IS_MISS = false;
				else
					SKILL_IS_MISS = true;
				actor_MP[actorIndex] -= 330;
			}

			if (!SKILL_IS_MISS){
				addms = "\n" + FightStringSrc.GetSkillMiaoShu(menpai,5);
				// Halves current HP, not maximum HP: 800 of 1000 becomes 400.
				enemy_HP[cur_enemy_index]/=2;
			}
			else{
				addms = "\n" + actorName[actorIndex] + "使用了" + FightStringSrc.GetSkillName(menpai,5) + "。但是学艺不精，没有成功\n";
			}
		}
		else if (menpai == 3){	
			if (actor_level[actorIndex] <21){
				if (pdMpV(180)){return;}
				skill_AtkBuff = 1.8f;
				actor_MP[actorIndex] -= 180;
			}
			else if (actor_level[actorIndex] <41){
				if (pdMpV(220)){return;}
				skill_AtkBuff = 2f;
				actor_MP[actorIndex] -= 220;
			}
			else if (actor_level[actorIndex] <61){
				if (pdMpV(250)){return;}
				skill_AtkBuff = 2.2f;
				actor_MP[actorIndex] -= 250;
			}
			else if (actor_level[actorIndex] <71){
				if (pdMpV(300)){return;}
				skill_AtkBuff = 2.4f;
				actor_MP[actorIndex] -= 300;
			}
			else if (actor_level[actorIndex] <81){
				if (pdMpV(320)){return;}
				skill_AtkBuff = 2.6f;
				actor_MP[actorIndex] -= 320;
			}
			else if (actor_level[actorIndex] <91){
				if (pdMpV(380)){return;}
				skill_AtkBuff = 2.8f;
				actor_MP[actorIndex] -= 380;
			}
			else{
				if (pdMpV(400)){return;}
				skill_AtkBuff = 3f;
				actor_MP[actorIndex] -= 400;
			}
			// A counter of 2 keeps the raised value through two more round starts.
			skill_AtkBuff_NUM = 2;
			addms = "\n" + FightStringSrc.GetSkillMiaoShu(menpai,5);
		}
		
		SkillPanel.SetActive(false);

		addms = addms.Replace("N1",actorName[actorIndex]).Replace("N2",enemyName[cur_enemy_index]).Replace("SW",actorWeaponName[actorIndex])
			.Replace("BW1",FightStringSrc.GetGjBw(Random.Range(4,6)))
			.Replace("BW2",FightStringSrc.GetGjBw(Random.Range(5,11)))
			.Replace("BW3",FightStringSrc.GetGjBw(Random.Range(11,20)))
			.Replace("BW5",FightStringSrc.GetGjBw(Random.Range(20,22)))
			.Replace("BW",FightStringSrc.GetGjBw(Random.Range(1,4)));
		fightTxt.text = fightTxt.text + addms;
		Invoke("Fight1extra0",0.5f);
	}
	/// <summary>
	/// Heals the acting member by a share of maximum HP and clamps at the maximum. Example: MaxHp
	/// 1000 and HP 800 at level 30 adds 400, giving 1200, which is clamped to 1000. No weapon is
	/// needed, so pdMpOnly is used, and no enemy is touched.
	/// </summary>
	public void ClickSkill6()
	{
		if (actor_level[actorIndex] <21){
			if (pdMpOnly(150)){return;}
			
			actor_HP[actorIndex] = (float)(actor_MaxHp[actorIndex]*0.3 + actor_HP[actorIndex]);
			if (actor_HP[actorIndex] > actor_MaxHp[actorIndex]){
				actor_HP[actorIndex]=actor_MaxHp[actorIndex];
			}
			actor_MP[actorIndex] -= 150;
		}
		else if (actor_level[actorIndex] <41){
			if (pdMpOnly(180)){return;}
			
			actor_HP[actorIndex] = (float)(actor_MaxHp[actorIndex]*0.4 + actor_HP[actorIndex]);
			if (actor_HP[actorIndex] > actor_MaxHp[actorIndex]){
				actor_HP[actorIndex]=actor_MaxHp[actorIndex];
			}
			actor_MP[actorIndex] -= 180;
		}
		else if (actor_level[actorIndex] <61){
			if (pdMpOnly(220)){return;}
			
			actor_HP[actorIndex] = (float)(actor_MaxHp[actorIndex]*0.5 + actor_HP[actorIndex]);
			if (actor_HP[actorIndex] > actor_MaxHp[actorIndex]){
				actor_HP[actorIndex]=actor_MaxHp[actorIndex];
			}
			actor_MP[actorIndex] -= 220;
		}
		else if (actor_level[actorIndex] <71){
			if (pdMpOnly(250)){return;}
			
			actor_HP[actorIndex] = (float)(actor_MaxHp[actorIndex]*0.6 + actor_HP[actorIndex]);
			if (actor_HP[actorIndex] > actor_MaxHp[actorIndex]){
				actor_HP[actorIndex]=actor_MaxHp[actorIndex];
			}
			actor_MP[actorIndex] -= 250;
		}
		else if (actor_level[actorIndex] <81){
			if (pdMpOnly(280)){return;}
			
			actor_HP[actorIndex] = (float)(actor_MaxHp[actorIndex]*0.7 + actor_HP[actorIndex]);
			if (actor_HP[actorIndex] > actor_MaxHp[actorIndex]){
				actor_HP[actorIndex]=actor_MaxHp[actorIndex];
			}
			actor_MP[actorIndex] -= 280;
		}
		else if (actor_level[actorIndex] <91){
			if (pdMpOnly(320)){return;}
			
			actor_HP[actorIndex] = (float)(actor_MaxHp[actorIndex]*0.8 + actor_HP[actorIndex]);
			if (actor_HP[actorIndex] > actor_MaxHp[actorIndex]){
				actor_HP[actorIndex]=actor_MaxHp[actorIndex];
			}
			actor_MP[actorIndex] -= 320;
		}
		else{
			if (pdMpOnly(350)){return;}
			
			actor_HP[actorIndex] = (float)(actor_MaxHp[actorIndex]*1 + actor_HP[actorIndex]);
			if (actor_HP[actorIndex] > actor_MaxHp[actorIndex]){
				actor_HP[actorIndex]=actor_MaxHp[actorIndex];
			}
			actor_MP[actorIndex] -= 350;
		}
		string an = "\n" + FightStringSrc.GetSkillMiaoShu(menpai,6);
		an = an.Replace("N1",actorName[actorIndex]);
		fightTxt.text = fightTxt.text + an;
		SkillPanel.SetActive(false);
		Invoke("Fight1extra0",0.5f);
	}
	
	/// <summary>
	/// Hits every existing enemy slot in order with the tier multiplier and no dodge roll.
	/// cur_enemy_index is moved to each slot before YAttackE, because that method reads the
	/// target's defense through it; afterward it points at the last slot. Slots at 0 HP are still
	/// struck, and MP is deducted only after all hits.
	/// </summary>
	public void ClickSkill7()
	{
		if (actor_level[actorIndex] <21){
			if (pdMpV(180)){return;}
			cur_enemy_index=0;
			enemy_HP[0] = enemy_HP[0] - YAttackE(1.2f);
			if (enemyCount>1)
			{
				cur_enemy_index=1;
				enemy_HP[1] = enemy_HP[1] - YAttackE(1.2f);
			}
			if (enemyCount>2)
			{
				cur_enemy_index=2;
				enemy_HP[2] = enemy_HP[2] - YAttackE(1.2f);
			}
			actor_MP[actorIndex] -= 180;
		}
		else if (actor_level[actorIndex] <41){
			if (pdMpV(220)){return;}
			cur_enemy_index=0;
			enemy_HP[0] = enemy_HP[0] - YAttackE(1.4f);
			if (enemyCount>1)
			{
				cur_enemy_index=1;
				enemy_HP[1] = enemy_HP[1] - YAttackE(1.4f);
			}
			if (enemyCount>2)
			{
				cur_enemy_index=2;
				enemy_HP[2] = enemy_HP[2] - YAttackE(1.4f);
			}
			actor_MP[actorIndex] -= 220;
		}
		else if (actor_level[actorIndex] <61){
			if (pdMpV(250)){return;}
			cur_enemy_index=0;
			enemy_HP[0] = enemy_HP[0] - YAttackE(1.6f);
			if (enemyCount>1)
			{
				cur_enemy_index=1;
				enemy_HP[1] = enemy_HP[1] - YAttackE(1.6f);
			}
			if (enemyCount>2)
			{
				cur_enemy_index=2;
				enemy_HP[2] = enemy_HP[2] - YAttackE(1.6f);
			}
			actor_MP[actorIndex] -= 250;
		}
		else if (actor_level[actorIndex] <71){
			if (pdMpV(300)){return;}
			cur_enemy_index=0;
			enemy_HP[0] = enemy_HP[0] - YAttackE(1.8f);
			if (enemyCount>1)
			{
				cur_enemy_index=1;
				enemy_HP[1] = enemy_HP[1] - YAttackE(1.8f);
			}
			if (enemyCount>2)
			{
				cur_enemy_index=2;
				enemy_HP[2] = enemy_HP[2] - YAttackE(1.8f);
			}
			actor_MP[actorIndex] -= 300;
		}
		else if (actor_level[actorIndex] <81){
			if (pdMpV(320)){return;}
			cur_enemy_index=0;
			enemy_HP[0] = enemy_HP[0] - YAttackE(2f);
			if (enemyCount>1)
			{
				cur_enemy_index=1;
				enemy_HP[1] = enemy_HP[1] - YAttackE(2f);
			}
			if (enemyCount>2)
			{
				cur_enemy_index=2;
				enemy_HP[2] = enemy_HP[2] - YAttackE(2f);
			}
			actor_MP[actorIndex] -= 320;
		}
		else if (actor_level[actorIndex] <91){
			if (pdMpV(380)){return;}
			cur_enemy_index=0;
			enemy_HP[0] = enemy_HP[0] - YAttackE(2.2f);
			if (enemyCount>1)
			{
				cur_enemy_index=1;
				enemy_HP[1] = enemy_HP[1] - YAttackE(2.2f);
			}
			if (enemyCount>2)
			{
				cur_enemy_index=2;
				enemy_HP[2] = enemy_HP[2] - YAttackE(2.2f);
			}
			actor_MP[actorIndex] -= 380;
		}
		else{
			if (pdMpV(400)){return;}
			cur_enemy_index=0;
			enemy_HP[0] = enemy_HP[0] - YAttackE(2.4f);
			if (enemyCount>1)
			{
				cur_enemy_index=1;
				enemy_HP[1] = enemy_HP[1] - YAttackE(2.4f);
			}
			if (enemyCount>2)
			{
				cur_enemy_index=2;
				enemy_HP[2] = enemy_HP[2] - YAttackE(2.4f);
			}
			actor_MP[actorIndex] -= 400;
		}
		string an = "\n" + FightStringSrc.GetSkillMiaoShu(menpai,7);
		an = an.Replace("N1",actorName[actorIndex]);
		fightTxt.text = fightTxt.text + an;
		SkillPanel.SetActive(false);
		Invoke("Fight1extra0",0.5f);
	}
	
	/// <summary>
	/// Cancelling the panel just re-shows the commands, so backing out of the skill list does not
	/// use the turn.
	/// </summary>
	public void HideSkillPanel()
	{
		SkillPanel.SetActive(false);
		ShowBtn();
	}
	
	/// <summary>
	/// Also turns off the instant-win button, and ShowBtn never turns it back on, so that button
	/// stays available only until the first command.
	/// </summary>
	public void HideBtn(){
		btn_Atk.gameObject.SetActive(false);
		btn_Run.gameObject.SetActive(false);
		btn_Skill.gameObject.SetActive(false);
		btn_BiSha.gameObject.SetActive(false);
	}

	public void ShowBtn(){
		btn_Atk.gameObject.SetActive(true);
		btn_Run.gameObject.SetActive(true);
		btn_Skill.gameObject.SetActive(true);
	}

	/// <summary>
	/// Redraws all bars and labels from the stat arrays, then decides the fight. Bars turn green
	/// above 0.6, orange above 0.3 and red otherwise; 45 of 100 HP is orange. The loss test comes
	/// first, so if slot 0 and the last enemy fall in the same action, the loss wins.
	/// </summary>
	public void FreshUI()
	{
		for (int i=0; i<actorCount; i++)
		{
			lab_actor_hp[i].text = ((int)actor_HP[i]).ToString() + "/" + ((int)actor_MaxHp[i]).ToString();
			lab_actor_hpTxture[i].fillAmount = actor_HP[i] / actor_MaxHp[i];

			lab_actor_mp[i].text = ((int)actor_MP[i]).ToString() + "/" + ((int)actor_MaxMp[i]).ToString();
			lab_actor_mpTxture[i].fillAmount = actor_MP[i] / actor_MaxMp[i];

			if (lab_actor_hpTxture[i].fillAmount>0.6){
				lab_actor_hpTxture[i].color = new Color(0/255f,255/255f,30/255f,255/255f);
			}
			else if (lab_actor_hpTxture[i].fillAmount>0.3){
				lab_actor_hpTxture[i].color = new Color(255/255f,174/255f,0/255f,255/255f);
			}
			else{
				lab_actor_hpTxture[i].color = new Color(255/255f,0/255f,0/255f,255/255f);
			}

		}
		lab_actor_hp1.text = ((int)actor_HP[0]).ToString() + "/" + ((int)actor_MaxHp[0]).ToString();
		lab_actor_hpTxture1.fillAmount = actor_HP[0] / actor_MaxHp[0];
		lab_actor_mp1.text = ((int)actor_MP[0]).ToString() + "/" + ((int)actor_MaxMp[0]).ToString();
		lab_actor_mpTxture1.fillAmount = actor_MP[0] / actor_MaxMp[0];
		if (lab_actor_hpTxture1.fillAmount>0.6){
			lab_actor_hpTxture1.color = new Color(0/255f,255/255f,30/255f,255/255f);
		}
		else if (lab_actor_hpTxture1.fillAmount>0.3){
			lab_actor_hpTxture1.color = new Color(255/255f,174/255f,0/255f,255/255f);
		}
		else{
			lab_actor_hpTxture1.color = new Color(255/255f,0/255f,0/255f,255/255f);
		}
		for (int i=0; i<enemyCount; i++)
		{
			lab_enemy_hp[i].text = ((int)enemy_HP[i]).ToString() + "/" + ((int)enemy_MaxHp[i]).ToString();
			lab_enemy_hpTxture[i].fillAmount = enemy_HP[i] / enemy_MaxHp[i];
			
			if (lab_enemy_hpTxture[i].fillAmount>0.6){
				lab_enemy_hpTxture[i].color = new Color(0/255f,255/255f,30/255f,255/255f);
			}
			else if (lab_enemy_hpTxture[i].fillAmount>0.3){
				lab_enemy_hpTxture[i].color = new Color(255/255f,174/255f,0/255f,255/255f);
			}
			else{
				lab_enemy_hpTxture[i].color = new Color(255/255f,0/255f,0/255f,255/255f);
			}
		}
		lab_enemy_hp1.text = ((int)enemy_HP[0]).ToString() + "/" + ((int)enemy_MaxHp[0]).ToString();
		lab_enemy_hpTxture1.fillAmount = enemy_HP[0] / enemy_MaxHp[0];

		if (lab_enemy_hpTxture1.fillAmount>0.6){
			lab_enemy_hpTxture1.color = new Color(0/255f,255/255f,30/255f,255/255f);
		}
		else if (lab_enemy_hpTxture1.fillAmount>0.3){
			lab_enemy_hpTxture1.color = new Color(255/255f,174/255f,0/255f,255/255f);
		}
		else{
			lab_enemy_hpTxture1.color = new Color(255/255f,0/255f,0/255f,255/255f);
		}
		// Greys the Skill button while the party is silenced.
		if (skill_No_NUM>0){
			btn_Skill.GetComponent<UITexture>().color=new Color(125/255f,125/255f,125/255f,255/255f);
		}
		else{
			btn_Skill.GetComponent<UITexture>().color=Color.white;
		}

		// Only the player's slot ends the fight on defeat; fallen companions do not. Because of
		// the int cast, HP 0.4 already counts as defeated.
		if ((int)actor_HP[0]<=0)
		{
			Util.CallMethod("Game", "DealFightEnd",gmg.curNPC,0,0);
			obj_gameover.SetActive(true);
			obj_lose.SetActive(true);
			fightTxt.gameObject.SetActive(false);
			fightOverFlag = true;
		}
		else if ((enemyCount==1 && enemy_HP[0]<=1) ||
		         (enemyCount==2 && enemy_HP[0]<=1 && enemy_HP[1]<=1) ||
		         (enemyCount==3 && enemy_HP[0]<=1 && enemy_HP[1]<=1 && enemy_HP[2]<=1))
		{
			// Enemies count as beaten at 1 HP or less, matching the turn-skip test in
			// DealYouXianJi. DealFightEnd receives the NPC and the enemy count, and the reward
			// strings then read from gmg fill the panel.
			Util.CallMethod("Game", "DealFightEnd",gmg.curNPC,1,enemyCount);
			GETEXP.text = gmg.fightEnd_StrExp;
			GETGLOD.text = gmg.fightEnd_StrGlod;
			GETITEM.text = gmg.fightEnd_StrItem;

			obj_gameover.SetActive(true);
			obj_win.SetActive(true);
			fightTxt.gameObject.SetActive(false);
			obj_gameoverExtra.SetActive(true);
			fightOverFlag = true;
		}
		else if ((actor_HP[0]/actor_MaxHp[0])< 0.3)
		{
			// Low-health warning below 30 percent of the player's maximum.
			obj_wran.SetActive(true);
		}
		else
		{
			obj_wran.SetActive(false);
		}
		// Beaten enemies' grid portraits are hidden in the two- and three-enemy layouts; the
		// single layout keeps its portrait.
		if (enemyCount ==2){
			if (enemy_HP[0]<1){
				uGrid2.transform.FindChild("enemyImage1").gameObject.SetActive(false);
			}
			if (enemy_HP[1]<1){
				uGrid2.transform.FindChild("enemyImage2").gameObject.SetActive(false);
			}
		}
		else if (enemyCount ==3){
			if (enemy_HP[0]<1){
				uGrid2.transform.FindChild("enemyImage1").gameObject.SetActive(false);
			}
			if (enemy_HP[1]<1){
				uGrid2.transform.FindChild("enemyImage2").gameObject.SetActive(false);
			}
			if (enemy_HP[2]<1){
				uGrid2.transform.FindChild("enemyImage3").gameObject.SetActive(false);
			}

		}

	}

	/// <summary>
	/// Plain attack by the acting member on cur_enemy_index. The hit chance is hit over hit plus
	/// the target's dodge: 80 against 20 gives 0.8, and a roll above that misses. A frozen target
	/// sets the chance to 100, so the roll can never exceed it.
	/// </summary>
	public void FightActorNormal()
	{
		float pd_gudu = (float)actor_Hit[actorIndex]/(float)(actor_Hit[actorIndex]+enemy_Dodge[cur_enemy_index]);
		if (enemy_NoAction_NUM[cur_enemy_index]>0){
			pd_gudu =100;
		}
		float rr = Random.Range(0f, 1f);
		string addms = string.Empty;

		// On a miss no damage is dealt. The log gets the attack line plus a dodge line chosen by
		// the target's type and level.
		if (pd_gudu<rr)
		{
			addms = getDuoShanText(enemyAttType[cur_enemy_index],enemy_level[cur_enemy_index]);
			
			// When the first enemy has a special type above 100, a fixed text naming the player's
			// weapon replaces the attack description.
			string bb = string.Empty;
			if (enemyAttType[0]>100)
				bb=getAttackTeshuText1() + addms;
			else
				bb=getAttackMiaoShuText(actorAttType[actorIndex],actor_level[actorIndex]) + addms;

			bb = bb.Replace("N1",actorName[actorIndex]).Replace("N2",enemyName[cur_enemy_index]).Replace("SW",actorWeaponName[actorIndex])
				.Replace("BW1",FightStringSrc.GetGjBw(Random.Range(4,6)))
				.Replace("BW2",FightStringSrc.GetGjBw(Random.Range(5,11)))
				.Replace("BW3",FightStringSrc.GetGjBw(Random.Range(11,20)))
				.Replace("BW5",FightStringSrc.GetGjBw(Random.Range(20,22)))
				.Replace("BW",FightStringSrc.GetGjBw(Random.Range(1,4)));
			
			fightTxt.text = fightTxt.text + bb;
			Invoke("Fight1extra0",0.5f);
			return;
		}
		
		// normal_AtkBuf is the only multiplier passed here; skill_AtkBuff still applies inside
		// YAttackE.
		int v = YAttackE(1 * normal_AtkBuf);

		enemy_HP[cur_enemy_index]=enemy_HP[cur_enemy_index] - v;
		
		// The damage word compares the hit with the HP left after it. 300 damage against 1000
		// remaining is below 35 percent, which gives tier 4; under 1 damage gives tier 1.
		if (v<1)
		{
			addms = FightStringSrc.GetShanHaiJieguo(1);
		}
		else if (v<0.05*enemy_HP[cur_enemy_index])
		{
			addms = FightStringSrc.GetShanHaiJieguo(2);
		}
		else if (v<0.20*enemy_HP[cur_enemy_index])
		{
			addms = FightStringSrc.GetShanHaiJieguo(3);
		}
		else if (v<0.35*enemy_HP[cur_enemy_index])
		{
			addms = FightStringSrc.GetShanHaiJieguo(4);
		}
		else if (v<0.5*enemy_HP[cur_enemy_index])
		{
			addms = FightStringSrc.GetShanHaiJieguo(5);
		}
		else if (v<0.65*enemy_HP[cur_enemy_index])
		{
			addms = FightStringSrc.GetShanHaiJieguo(6);
		}
		else if (v<0.8*enemy_HP[cur_enemy_index])
		{
			addms = FightStringSrc.GetShanHaiJieguo(7);
		}
		else
		{
			addms = FightStringSrc.GetShanHaiJieguo(8);
		}
		
		// The status word compares remaining HP with the maximum. 550 of 1000 lands in the top
		// block but not above 0.6, giving 5; 250 of 1000 gives 8.
		if (enemy_HP[cur_enemy_index] > (enemy_MaxHp[cur_enemy_index] * 0.5))
		{
			if (enemy_HP[cur_enemy_index] > (enemy_MaxHp[cur_enemy_index] * 0.9))
			{
				addms = addms + enemyName[cur_enemy_index] + FightStringSrc.GetZhuangTai(1);
			}
			else if (enemy_HP[cur_enemy_index] > (enemy_MaxHp[cur_enemy_index] * 0.8))
			{
				addms = addms + enemyName[cur_enemy_index] + FightStringSrc.GetZhuangTai(2);
			}
			else if (enemy_HP[cur_enemy_index] > (enemy_MaxHp[cur_enemy_index] * 0.7))
			{
				addms = addms + enemyName[cur_enemy_index] + FightStringSrc.GetZhuangTai(3);
			}
			else if (enemy_HP[cur_enemy_index] > (enemy_MaxHp[cur_enemy_index] * 0.6))
			{
				addms = addms + enemyName[cur_enemy_index] + FightStringSrc.GetZhuangTai(4);
			}
			else
			{
				addms = addms + enemyName[cur_enemy_index] + FightStringSrc.GetZhuangTai(5);
			}
		}
		else if (enemy_HP[cur_enemy_index] > (enemy_MaxHp[cur_enemy_index] * 0.4))
		{
			addms = addms + enemyName[cur_enemy_index] + FightStringSrc.GetZhuangTai(6);
		
		}
		else if (enemy_HP[cur_enemy_index] > (enemy_MaxHp[cur_enemy_index] * 0.3))
		{
			addms = addms + enemyName[cur_enemy_index] + FightStringSrc.GetZhuangTai(7);
		
		}
		else if (enemy_HP[cur_enemy_index] > (enemy_MaxHp[cur_enemy_index] * 0.2))
		{
			addms = addms + enemyName[cur_enemy_index] + FightStringSrc.GetZhuangTai(8);
		
		}
		else if (enemy_HP[cur_enemy_index] > (enemy_MaxHp[cur_enemy_index] * 0.1))
		{
			addms = addms + enemyName[cur_enemy_index] + FightStringSrc.GetZhuangTai(9);
		
		}
		else
		{
			addms = addms + enemyName[cur_enemy_index] + FightStringSrc.GetZhuangTai(10);
		}

		string q = string.Empty;
		if (enemyAttType[0]>100)
			q=getAttackTeshuText1() + addms;
		else
			q=getAttackMiaoShuText(actorAttType[actorIndex],actor_level[actorIndex]) + addms;

		q = q.Replace("N1",actorName[actorIndex]).Replace("N2",enemyName[cur_enemy_index]).Replace("SW",actorWeaponName[actorIndex])
			.Replace("BW1",FightStringSrc.GetGjBw(Random.Range(4,6)))
			.Replace("BW2",FightStringSrc.GetGjBw(Random.Range(5,11)))
			.Replace("BW3",FightStringSrc.GetGjBw(Random.Range(11,20)))
			.Replace("BW5",FightStringSrc.GetGjBw(Random.Range(20,22)))
			.Replace("BW",FightStringSrc.GetGjBw(Random.Range(1,4)));

		fightTxt.text = fightTxt.text + q;
		Invoke("Fight1extra0",0.5f);
	}
	
	/// <summary>
	/// Resolves a single-target skill hit with skill_AtkValue. Unlike FightActorNormal there is no
	/// dodge roll, so the hit always lands. The damage and status wording follow the same
	/// thresholds, and the text is the school's description for the given skill id.
	/// </summary>
	public void FightActorSkill(int id)
	{
		string addms = string.Empty;

		int v = YAttackE(skill_AtkValue);

		enemy_HP[cur_enemy_index]=enemy_HP[cur_enemy_index] - v;

		if (v<1)
		{
			addms = FightStringSrc.GetShanHaiJieguo(1);
		}
		else if (v<0.05*enemy_HP[cur_enemy_index])
		{
			addms = FightStringSrc.GetShanHaiJieguo(2);
		}
		else if (v<0.20*enemy_HP[cur_enemy_index])
		{
			addms = FightStringSrc.GetShanHaiJieguo(3);
		}
		else if (v<0.35*enemy_HP[cur_enemy_index])
		{
			addms = FightStringSrc.GetShanHaiJieguo(4);
		}
		else if (v<0.5*enemy_HP[cur_enemy_index])
		{
			addms = FightStringSrc.GetShanHaiJieguo(5);
		}
		else if (v<0.65*enemy_HP[cur_enemy_index])
		{
			addms = FightStringSrc.GetShanHaiJieguo(6);
		}
		else if (v<0.8*enemy_HP[cur_enemy_index])
		{
			addms = FightStringSrc.GetShanHaiJieguo(7);
		}
		else
		{
			addms = FightStringSrc.GetShanHaiJieguo(8);
		}
		
		if (enemy_HP[cur_enemy_index] > (enemy_MaxHp[cur_enemy_index] * 0.5))
		{
			if (enemy_HP[cur_enemy_index] > (enemy_MaxHp[cur_enemy_index] * 0.9))
			{
				addms = addms + enemyName[cur_enemy_index] + FightStringSrc.GetZhuangTai(1);
			}
			else if (enemy_HP[cur_enemy_index] > (enemy_MaxHp[cur_enemy_index] * 0.8))
			{
				addms = addms + enemyName[cur_enemy_index] + FightStringSrc.GetZhuangTai(2);
			}
			else if (enemy_HP[cur_enemy_index] > (enemy_MaxHp[cur_enemy_index] * 0.7))
			{
				addms = addms + enemyName[cur_enemy_index] + FightStringSrc.GetZhuangTai(3);
			}
			else if (enemy_HP[cur_enemy_index] > (enemy_MaxHp[cur_enemy_index] * 0.6))
			{
				addms = addms + enemyName[cur_enemy_index] + FightStringSrc.GetZhuangTai(4);
			}
			else
			{
				addms = addms + enemyName[cur_enemy_index] + FightStringSrc.GetZhuangTai(5);
			}
		}
		else if (enemy_HP[cur_enemy_index] > (enemy_MaxHp[cur_enemy_index] * 0.4))
		{
			addms = addms + enemyName[cur_enemy_index] + FightStringSrc.GetZhuangTai(6);
			
		}
		else if (enemy_HP[cur_enemy_index] > (enemy_MaxHp[cur_enemy_index] * 0.3))
		{
			addms = addms + enemyName[cur_enemy_index] + FightStringSrc.GetZhuangTai(7);
			
		}
		else if (enemy_HP[cur_enemy_index] > (enemy_MaxHp[cur_enemy_index] * 0.2))
		{
			addms = addms + enemyName[cur_enemy_index] + FightStringSrc.GetZhuangTai(8);
			
		}
		else if (enemy_HP[cur_enemy_index] > (enemy_MaxHp[cur_enemy_index] * 0.1))
		{
			addms = addms + enemyName[cur_enemy_index] + FightStringSrc.GetZhuangTai(9);
			
		}
		else
		{
			addms = addms + enemyName[cur_enemy_index] + FightStringSrc.GetZhuangTai(10);
		}

		string q = string.Empty;
		if (enemyAttType[0]>100)
			q=getAttackTeshuText1() + addms;
		else
			q = getAttackSkillText(id) + addms;

		q = q.Replace("N1",actorName[actorIndex]).Replace("N2",enemyName[cur_enemy_index]).Replace("SW",actorWeaponName[actorIndex])
			.Replace("BW1",FightStringSrc.GetGjBw(Random.Range(4,6)))
			.Replace("BW2",FightStringSrc.GetGjBw(Random.Range(5,11)))
			.Replace("BW3",FightStringSrc.GetGjBw(Random.Range(11,20)))
			.Replace("BW5",FightStringSrc.GetGjBw(Random.Range(20,22)))
			.Replace("BW",FightStringSrc.GetGjBw(Random.Range(1,4)));

		fightTxt.text = fightTxt.text + q;
		Invoke("Fight1extra0",0.5f);
	}
	
	/// <summary>
	/// Damages every enemy slot with skill_AtkValue and builds one combined log line.
	/// </summary>
	public void FightActorAtkAll(int id)
	{
		float[] pd_gudu = new float[enemyCount];
		int[] v = new int[enemyCount];
		
		string addms = string.Empty;

		for (int i=0; i<enemyCount; i++)
		{
			//闪躲几率
			pd_gudu[i] =10000;
			// The dodge value starts at 10000, or 100 for a frozen enemy. The test below succeeds
			// only when that value is under a roll between 0 and 1, so every slot takes damage
			// here. After the test, 0 marks a dodge and 1.1 a hit.
			if (enemy_NoAction_NUM[i]>0){
				pd_gudu[i] =100;
			}
			if (pd_gudu[i] < Random.Range(0f, 1f))
			{
				pd_gudu[i] =0;
				addms = addms + FightStringSrc.GetShanDuoJiTi(enemyName[i]);
			}
			else
			{
				pd_gudu[i] =1.1f;
				// cur_enemy_index must point at slot i so YAttackE uses that enemy's defense.
				// After the loop it holds the last slot hit, which is the name N2 shows.
				cur_enemy_index=i;
				v[i] = YAttackE(skill_AtkValue);
				enemy_HP[cur_enemy_index] = enemy_HP[cur_enemy_index] - v[i];
			}
		}

		//全闪光了
		if ((enemyCount==1 && pd_gudu[0]<1) ||
		    (enemyCount==2 && pd_gudu[0]<1 && pd_gudu[1]<1) ||
		    (enemyCount==3 && pd_gudu[0]<1 && pd_gudu[1]<1 && pd_gudu[2]<1))
		{
			// Reached only when every slot dodged; the text then carries just the dodge lines.
			string bb = string.Empty;
			if (enemyAttType[0]>100)
				bb=getAttackTeshuText1() + addms;
			else
				bb = getAttackSkillText(id) + addms;

			bb = bb.Replace("N1",actorName[actorIndex]).Replace("N2",enemyName[cur_enemy_index]).Replace("SW",actorWeaponName[actorIndex])
				.Replace("BW1",FightStringSrc.GetGjBw(Random.Range(4,6)))
				.Replace("BW2",FightStringSrc.GetGjBw(Random.Range(5,11)))
				.Replace("BW3",FightStringSrc.GetGjBw(Random.Range(11,20)))
				.Replace("BW5",FightStringSrc.GetGjBw(Random.Range(20,22)))
				.Replace("BW",FightStringSrc.GetGjBw(Random.Range(1,4)));

			fightTxt.text = fightTxt.text + bb;
			Invoke("Fight1extra0",0.5f);
			return;
		}

		string q = string.Empty;
		if (enemyAttType[0]>100)
			q=getAttackTeshuText1() + addms;
		else
			q = getAttackSkillText(id) + addms;

		q = q.Replace("N1",actorName[actorIndex]).Replace("N2",enemyName[cur_enemy_index]).Replace("SW",actorWeaponName[actorIndex])
			.Replace("BW1",FightStringSrc.GetGjBw(Random.Range(4,6)))
			.Replace("BW2",FightStringSrc.GetGjBw(Random.Range(5,11)))
			.Replace("BW3",FightStringSrc.GetGjBw(Random.Range(11,20)))
			.Replace("BW5",FightStringSrc.GetGjBw(Random.Range(20,22)))
			.Replace("BW",FightStringSrc.GetGjBw(Random.Range(1,4)));
		
		fightTxt.text = fightTxt.text + q;
		Invoke("Fight1extra0",0.5f);
	}
	
	
	
	/// <summary>
	/// Runs one enemy turn for enemyIndex. EnemyAi first picks the target and loads any skill data;
	/// the hit chance is the enemy's hit over hit plus the target's dodge. A miss writes a dodge
	/// line and moves on after 0.5 s. A hit deals EAttackY damage, is described with the same
	/// thresholds as party attacks, and moves on after 1.5 s.
	/// </summary>
	public void FightEnemyNormal()
	{
		int v = 0;
		// Must run before the hit chance because it sets cur_actor_index. When the enemy side is
		// silenced, it returns without choosing, and the previous target is reused.
		int aitype = EnemyAi(enemyIndex);
		float pd_gudu = (float)enemy_Hit[enemyIndex]/(float)(enemy_Hit[enemyIndex]+actor_Dodge[cur_actor_index]);
		float rr = Random.Range(0f, 1f);
		string addms = string.Empty;

		if (pd_gudu < rr)//躲避了
		{
			addms = getDuoShanText(actorAttType[cur_actor_index],actor_level[cur_actor_index]);

			string bb = string.Empty;
			if (aitype ==1)
				bb = getAttackMiaoShuText(enemyAttType[enemyIndex],enemy_level[enemyIndex]) + addms;
			else
				bb = getEnemySkillText(skillName) + addms;

			bb = bb.Replace("N1",enemyName[enemyIndex]).Replace("N2",actorName[cur_actor_index]).Replace("SW",enemyWeaponName[enemyIndex])
					.Replace("BW1",FightStringSrc.GetGjBw(Random.Range(4,6)))
					.Replace("BW2",FightStringSrc.GetGjBw(Random.Range(5,11)))
					.Replace("BW3",FightStringSrc.GetGjBw(Random.Range(11,20)))
					.Replace("BW5",FightStringSrc.GetGjBw(Random.Range(20,22)))
					.Replace("BW",FightStringSrc.GetGjBw(Random.Range(1,4)));

			fightTxt.text = fightTxt.text + bb;
			Invoke("Fight2extra0",0.5f);
			return;
		}

		// Type 1 is a normal attack at multiplier 1; any other value uses the skill multiplier and
		// text loaded by EnemyAi.
		if (aitype ==1){
			v = EAttackY(1f);
			actor_HP[cur_actor_index]=actor_HP[cur_actor_index] - v;
			
			
			if (v<1)
			{
				addms = FightStringSrc.GetShanHaiJieguo(1);
			}
			else if (v<0.05*actor_HP[cur_actor_index])
			{
				addms = FightStringSrc.GetShanHaiJieguo(2);
			}
			else if (v<0.20*actor_HP[cur_actor_index])
			{
				addms = FightStringSrc.GetShanHaiJieguo(3);
			}
			else if (v<0.35*actor_HP[cur_actor_index])
			{
				addms = FightStringSrc.GetShanHaiJieguo(4);
			}
			else if (v<0.5*actor_HP[cur_actor_index])
			{
				addms = FightStringSrc.GetShanHaiJieguo(5);
			}
			else if (v<0.65*actor_HP[cur_actor_index])
			{
				addms = FightStringSrc.GetShanHaiJieguo(6);
			}
			else if (v<0.8*actor_HP[cur_actor_index])
			{
				addms = FightStringSrc.GetShanHaiJieguo(7);
			}
			else
			{
				addms = FightStringSrc.GetShanHaiJieguo(8);
			}

			if (actor_HP[cur_actor_index] > (actor_MaxHp[cur_actor_index] * 0.5))
			{
				if (actor_HP[cur_actor_index] > (actor_MaxHp[cur_actor_index] * 0.9))
				{
					addms = addms + actorName[cur_actor_index] + FightStringSrc.GetZhuangTai(1);
				}
				else if (actor_HP[cur_actor_index] > (actor_MaxHp[cur_actor_index] * 0.8))
				{
					addms = addms + actorName[cur_actor_index] + FightStringSrc.GetZhuangTai(2);
				}
				else if (actor_HP[cur_actor_index] > (actor_MaxHp[cur_actor_index] * 0.7))
				{
					addms = addms + actorName[cur_actor_index] + FightStringSrc.GetZhuangTai(3);
				}
				else if (actor_HP[cur_actor_index] > (actor_MaxHp[cur_actor_index] * 0.6))
				{
					addms = addms + actorName[cur_actor_index] + FightStringSrc.GetZhuangTai(4);
				}
				else
				{
					addms = addms + actorName[cur_actor_index] + FightStringSrc.GetZhuangTai(5);
				}
			}
			else if (actor_HP[cur_actor_index] > (actor_MaxHp[cur_actor_index] * 0.4))
			{
				addms = addms + actorName[cur_actor_index] + FightStringSrc.GetZhuangTai(6);
				
			}
			else if (actor_HP[cur_actor_index] > (actor_MaxHp[cur_actor_index] * 0.3))
			{
				addms = addms + actorName[cur_actor_index] + FightStringSrc.GetZhuangTai(7);
				
			}
			else if (actor_HP[cur_actor_index] > (actor_MaxHp[cur_actor_index] * 0.2))
			{
				addms = addms + actorName[cur_actor_index] + FightStringSrc.GetZhuangTai(8);
				
			}
			else if (actor_HP[cur_actor_index] > (actor_MaxHp[cur_actor_index] * 0.1))
			{
				addms = addms + actorName[cur_actor_index] + FightStringSrc.GetZhuangTai(9);
				
			}
			else
			{
				addms = addms + actorName[cur_actor_index] + FightStringSrc.GetZhuangTai(10);
			}
			string q = getAttackMiaoShuText(enemyAttType[enemyIndex],enemy_level[enemyIndex]) + addms;
			q = q.Replace("N1",enemyName[enemyIndex]).Replace("N2",actorName[cur_actor_index]).Replace("SW",enemyWeaponName[enemyIndex])
				.Replace("BW1",FightStringSrc.GetGjBw(Random.Range(4,6)))
					.Replace("BW2",FightStringSrc.GetGjBw(Random.Range(5,11)))
					.Replace("BW3",FightStringSrc.GetGjBw(Random.Range(11,20)))
					.Replace("BW5",FightStringSrc.GetGjBw(Random.Range(20,22)))
					.Replace("BW",FightStringSrc.GetGjBw(Random.Range(1,4)));
			fightTxt.text = fightTxt.text + q;
			Invoke("Fight2extra0",1.5f);
		}
		else{
			v = EAttackY(skillBuff);
			actor_HP[cur_actor_index]=actor_HP[cur_actor_index] - v;
			
			
			if (v<1)
			{
				addms = FightStringSrc.GetShanHaiJieguo(1);
			}
			else if (v<0.05*actor_HP[cur_actor_index])
			{
				addms = FightStringSrc.GetShanHaiJieguo(2);
			}
			else if (v<0.20*actor_HP[cur_actor_index])
			{
				addms = FightStringSrc.GetShanHaiJieguo(3);
			}
			else if (v<0.35*actor_HP[cur_actor_index])
			{
				addms = FightStringSrc.GetShanHaiJieguo(4);
			}
			else if (v<0.5*actor_HP[cur_actor_index])
			{
				addms = FightStringSrc.GetShanHaiJieguo(5);
			}
			else if (v<0.65*actor_HP[cur_actor_index])
			{
				addms = FightStringSrc.GetShanHaiJieguo(6);
			}
			else if (v<0.8*actor_HP[cur_actor_index])
			{
				addms = FightStringSrc.GetShanHaiJieguo(7);
			}
			else
			{
				addms = FightStringSrc.GetShanHaiJieguo(8);
			}

			if (actor_HP[cur_actor_index] > (actor_MaxHp[cur_actor_index] * 0.5))
			{
				if (actor_HP[cur_actor_index] > (actor_MaxHp[cur_actor_index] * 0.9))
				{
					addms = addms + actorName[cur_actor_index] + FightStringSrc.GetZhuangTai(1);
				}
				else if (actor_HP[cur_actor_index] > (actor_MaxHp[cur_actor_index] * 0.8))
				{
					addms = addms + actorName[cur_actor_index] + FightStringSrc.GetZhuangTai(2);
				}
				else if (actor_HP[cur_actor_index] > (actor_MaxHp[cur_actor_index] * 0.7))
				{
					addms = addms + actorName[cur_actor_index] + FightStringSrc.GetZhuangTai(3);
				}
				else if (actor_HP[cur_actor_index] > (actor_MaxHp[cur_actor_index] * 0.6))
				{
					addms = addms + actorName[cur_actor_index] + FightStringSrc.GetZhuangTai(4);
				}
				else
				{
					addms = addms + actorName[cur_actor_index] + FightStringSrc.GetZhuangTai(5);
				}
			}
			else if (actor_HP[cur_actor_index] > (actor_MaxHp[cur_actor_index] * 0.4))
			{
				addms = addms + actorName[cur_actor_index] + FightStringSrc.GetZhuangTai(6);
				
			}
			else if (actor_HP[cur_actor_index] > (actor_MaxHp[cur_actor_index] * 0.3))
			{
				addms = addms + actorName[cur_actor_index] + FightStringSrc.GetZhuangTai(7);
				
			}
			else if (actor_HP[cur_actor_index] > (actor_MaxHp[cur_actor_index] * 0.2))
			{
				addms = addms + actorName[cur_actor_index] + FightStringSrc.GetZhuangTai(8);
				
			}
			else if (actor_HP[cur_actor_index] > (actor_MaxHp[cur_actor_index] * 0.1))
			{
				addms = addms + actorName[cur_actor_index] + FightStringSrc.GetZhuangTai(9);
				
			}
			else
			{
				addms = addms + actorName[cur_actor_index] + FightStringSrc.GetZhuangTai(10);
			}
			string q = getEnemySkillText(skillName) + addms;
			q = q.Replace("N1",enemyName[enemyIndex]).Replace("N2",actorName[cur_actor_index]).Replace("SW",enemyWeaponName[enemyIndex])
				.Replace("BW1",FightStringSrc.GetGjBw(Random.Range(4,6)))
					.Replace("BW2",FightStringSrc.GetGjBw(Random.Range(5,11)))
					.Replace("BW3",FightStringSrc.GetGjBw(Random.Range(11,20)))
					.Replace("BW5",FightStringSrc.GetGjBw(Random.Range(20,22)))
					.Replace("BW",FightStringSrc.GetGjBw(Random.Range(1,4)));
			fightTxt.text = fightTxt.text + q;
			Invoke("Fight2extra0",1.5f);
		}
	}

	/// <summary>
	/// Damage from enemy enemyIndex to party member cur_actor_index. Defense is scaled by the
	/// defense buff minus the debuff, plus equipment defense, and then cuts damage by d/(500+d).
	/// Example: defense 100 keeps 1 - 100/600 = 0.83, so attack 300 deals about 250, times a random
	/// 0.9 to 1.1 and truncated to int.
	/// </summary>
	public int EAttackY(float buff)
	{
		float d = ((actor_Def[cur_actor_index]*(skill_DefBuff-skill_Def_DeBuff)+a_EquDefBuf));
		int x =(int)((enemy_Att[enemyIndex]*buff+e_EquAtkBuf)*(1-d/(500+d))*Random.Range(0.9f,1.1f));

		// Reflection takes the single-hit amount off the attacker before any doubling, and the
		// target still takes the full result.
		if (skill_fanShe_NUM>0){
			enemy_HP[enemyIndex] = enemy_HP[enemyIndex] -x;
		}
		if (e_skill_lianji_NUM >0){
			x = 2*x;
		}
		return x;
	}
	
	/// <summary>
	/// Damage from member actorIndex to enemy cur_enemy_index. Attack times the caller's multiplier
	/// times skill_AtkBuff, plus flat equipment attack, is cut by the same d/(500+d) rule using
	/// enemy defense, with no equipment term. Example: attack 200, multiplier 1.4 and equipment 20
	/// give 300; defense 250 keeps 0.67, so about 200 before the random factor.
	/// </summary>
	public int YAttackE(float buff)
	{
		float d = ((enemy_Def[cur_enemy_index] * (e_skill_DefBuff-e_skill_Def_DeBuff)));
		int x = (int)((actor_Att[actorIndex]*buff*skill_AtkBuff+a_EquAtkBuf)*(1-d/(500+d))*Random.Range(0.9f,1.1f));

		// Enemy reflection hurts the acting member for the undoubled amount.
		if (e_skill_fanShe_NUM>0){
			actor_HP[actorIndex] = actor_HP[actorIndex] - x;
		}
		if (skill_lianji_NUM >0){
			x = 2*x;
		}
		return x;
	}

	/// <summary>
	/// Weighted pick from a roll in [0.01, 1]: 1 below 0.7, 2 below 0.9, 3 below 0.97, otherwise 5.
	/// That is about 70, 20, 7 and 3 percent.
	/// </summary>
	private int getN()
	{
		float rr = Random.Range(0.01f, 1f);
		if (rr<0.7)
			return 1;
		else if (rr<0.9)
			return 2;
		else if (rr<0.97)
			return 3;
		else
			return 5;
	}
	
	/// <summary>
	/// Id 1 sets BXxing to 0; every other id sets it to 1.
	/// </summary>
	private void getXiangXing(int eid)
	{
		switch (eid) {
			case 1:
				BXxing = 0;
				break;
			default:
				BXxing = 1;
				break;
		}

	}

	/// <summary>
	/// Returns 2 when b is 1 or 4 above a, 0.5 when a is 1 or 4 above b, and 1 otherwise. With
	/// values 1 to 5 this forms a cycle: a = 2, b = 3 gives 2, and a = 5, b = 1 gives 0.5 because a
	/// - b is 4.
	/// </summary>
	private float getKeZhi(int a,int b)
	{
		if ((b-a) == 1 || (b-a) == 4)
			return 2;
		else if ((a-b) == 1 || (a-b) == 4)
			return 0.5f;
		else
			return 1;
	}

	/// <summary>
	/// Detaches the handlers registered in Awake. Click_Win and Click_Lose destroy this object to
	/// end the fight, so no callback is left pointing at the destroyed component.
	/// </summary>
	void OnDestroy()
	{
		EventDelegate.Remove(btn_Atk.GetComponent<UIButton>().onClick,new EventDelegate.Callback(Click_Attack));
		EventDelegate.Remove(btn_Skill.GetComponent<UIButton>().onClick,new EventDelegate.Callback(Click_Skill));
		EventDelegate.Remove(btn_Run.GetComponent<UIButton>().onClick,new EventDelegate.Callback(Click_Def));
		EventDelegate.Remove(btn_overA.GetComponent<UIButton>().onClick,new EventDelegate.Callback(Click_Win));
		EventDelegate.Remove(btn_overB.GetComponent<UIButton>().onClick,new EventDelegate.Callback(Click_Lose));
		
		EventDelegate.Remove(skillBtn[0].GetComponent<UIButton>().onClick,new EventDelegate.Callback(ClickSkill1));
		EventDelegate.Remove(skillBtn[1].GetComponent<UIButton>().onClick,new EventDelegate.Callback(ClickSkill2));
		EventDelegate.Remove(skillBtn[2].GetComponent<UIButton>().onClick,new EventDelegate.Callback(ClickSkill3));
		EventDelegate.Remove(skillBtn[3].GetComponent<UIButton>().onClick,new EventDelegate.Callback(ClickSkill4));
		EventDelegate.Remove(skillBtn[4].GetComponent<UIButton>().onClick,new EventDelegate.Callback(ClickSkill5));
		EventDelegate.Remove(skillBtn[5].GetComponent<UIButton>().onClick,new EventDelegate.Callback(ClickSkill6));
		EventDelegate.Remove(skillBtn[6].GetComponent<UIButton>().onClick,new EventDelegate.Callback(ClickSkill7));
		
		EventDelegate.Remove(skillSMBtn[0].GetComponent<UIButton>().onClick,new EventDelegate.Callback(Click_Sm1));
		EventDelegate.Remove(skillSMBtn[1].GetComponent<UIButton>().onClick,new EventDelegate.Callback(Click_Sm2));
		EventDelegate.Remove(skillSMBtn[2].GetComponent<UIButton>().onClick,new EventDelegate.Callback(Click_Sm3));
		EventDelegate.Remove(skillSMBtn[3].GetComponent<UIButton>().onClick,new EventDelegate.Callback(Click_Sm4));
		EventDelegate.Remove(skillSMBtn[4].GetComponent<UIButton>().onClick,new EventDelegate.Callback(Click_Sm5));
		EventDelegate.Remove(skillSMBtn[5].GetComponent<UIButton>().onClick,new EventDelegate.Callback(Click_Sm6));
		EventDelegate.Remove(skillSMBtn[6].GetComponent<UIButton>().onClick,new EventDelegate.Callback(Click_Sm7));
		EventDelegate.Remove(skillCloseBtn.GetComponent<UIButton>().onClick,new EventDelegate.Callback(HideSkillPanel));

		EventDelegate.Remove(btn_BiSha.GetComponent<UIButton>().onClick,new EventDelegate.Callback(Click_Bisha));
	}


	/// <summary>
	/// Continuation after a party action, called directly or through Invoke by name. The string
	/// names in the Invoke calls must match the method names exactly, or they fail without a
	/// compile error. Once fightOverFlag is set, a pending call does nothing.
	/// </summary>
	private void Fight1extra0(){
		if (!fightOverFlag){
			FreshUI();
			DealYouXianJi();
		}

	}
	
	/// <summary>
	/// Continuation after an enemy turn. The body is identical to Fight1extra0; the enemy paths
	/// invoke it by this name.
	/// </summary>
	private void Fight2extra0(){
		if (!fightOverFlag){
			FreshUI();
			DealYouXianJi();
		}

	}

	private void returnTheData(){}

	/// <summary>
	/// Picks attack description text by attack type and level. Types 0 and 3 split at levels 25, 50
	/// and 75, with a coin flip in the upper bands; type 1 splits at 10, 21, 41 and 71, and type 2
	/// only at 10. Types 104 and 101 have fixed texts; other types fall back to the basic text.
	/// Example: type 1 at level 30 gets the third sword text.
	/// </summary>
	private string getAttackMiaoShuText(int ttype,int mlevel){

		if (ttype ==0){
			if (mlevel <25){
				return FightStringSrc.GetA();
			}
			else if (mlevel <50){
				return FightStringSrc.GetAC();
			}
			else if (mlevel <75){
				if (Random.Range(0f, 1f) >0.5f)
					return FightStringSrc.GetAZ();
				else
					return FightStringSrc.GetZhangFa();
			}
			else{
				if (Random.Range(0f, 1f) >0.5f)
					return FightStringSrc.GetAG();
				else
					return FightStringSrc.GetZhangFa();
			}
		}
		else if (ttype ==1){
			if (mlevel <10){
				return FightStringSrc.GetBingQiAtt_Jian_S();
			}
			else if (mlevel <21){
				return FightStringSrc.GetBingQiAtt_Jian_S1();
			}
			else if (mlevel <41){
				return FightStringSrc.GetBingQiAtt_Jian();
			}
			else if (mlevel <71){
				return FightStringSrc.GetBingQiAtt_Jian_Gao();
			}
			else{
				return FightStringSrc.GetBingQiAtt_Jian_Gao1();
			}
		}
		else if (ttype ==2){
			if (mlevel <10){
				return FightStringSrc.GetBingQiAtt();
			}
			else return FightStringSrc.GetAG_ZhangFa();
		}
		else if (ttype ==3){
			if (mlevel <25){
				if (Random.Range(0f, 1f) >0.5f)
					return FightStringSrc.GetA();
				else
					return FightStringSrc.GetDiYinAtk();
			}
			else if (mlevel <50){
				if (Random.Range(0f, 1f) >0.5f)
					return FightStringSrc.GetAC();
				else
					return FightStringSrc.GetDiYinAtk();
			}
			else if (mlevel <75){
				if (Random.Range(0f, 1f) >0.5f)
					return FightStringSrc.GetAZ();
				else
					return FightStringSrc.GetDiYinAtk();
			}
			else{
				if (Random.Range(0f, 1f) >0.5f)
					return FightStringSrc.GetAG();
				else
					return FightStringSrc.GetDiYinAtk();
			}
		}
		else if (ttype ==104){
			return FightStringSrc.ShitouAtkText();
		}
		else if (ttype ==101){
			return FightStringSrc.MengShouAtkText();
		}

		else{
			return FightStringSrc.GetA();
		}
	}
	/// <summary>
	/// Uses gmg.game_menpai directly, the same value Start copies into menpai.
	/// </summary>
	private string getAttackSkillText(int id){
			return FightStringSrc.GetSkillMiaoShu(gmg.game_menpai,id);
	}

	/// <summary>
	/// Always names slot 0 and its weapon, whichever member is acting.
	/// </summary>
	private string getAttackTeshuText1(){
		return "好一个" + actorName[0] + ",看对手不是人," + "不多废话，举起" + actorWeaponName[0] + "便与它打在了一处";
	}


	private string getEnemySkillText(string sName){
		return FightStringSrc.GetEnemySkillText(sName);
	}

	/// <summary>
	/// Dodge text for the defender's attack type. Types 0 to 3 split by level at 25, 50 and 75, and
	/// type 101 has its own text. Every other type, 104 included, uses the basic one.
	/// </summary>
	private string getDuoShanText(int aType,int lvl){
		switch (aType){
		case 0:
		case 1:
		case 2:
		case 3:
			if (lvl<25){
				return FightStringSrc.GetShanDuo();
			}
			else if (lvl<50){
				return FightStringSrc.GetShanDuo_ChuJi();
			}
			else if (lvl<75){
				return FightStringSrc.GetShanDuo_ZhongJi();
			}
			else{
				return FightStringSrc.GetShanDuo_Gaoji();
			}
		case 101:
			return FightStringSrc.DuoShan_YeShou();
		default:
			return FightStringSrc.GetShanDuo();
		}
	}

	private string getGeDangText(){
		return FightStringSrc.GetGeDang();
	}



	// 回合制打法
	private void DealYouXianJi(){
		// Turn scheduler. When no turns are left, it starts a new round: it shuffles codes 1 to
		// actorCount+enemyCount, logs the round and ages every timed effect. It then takes the
		// code at the end of the remaining range and dispatches it to an enemy turn, a skipped
		// turn or the command buttons.
		int fcount = actorCount + enemyCount;

		if (comment_count == 0)
		{
			// Codes are 1-based, so 0 never appears. With 1 party member and 2 enemies, the codes
			// are 1, 2 and 3: 1 is the player, and 2 and 3 are enemy slots 0 and 1.
			comment_array = new byte[fcount];
			list = new List<byte>();
			for (int i = 0; i < fcount; i++)
			{
				list.Add((byte)(i + 1));
			}
			// 生成行动
			for (int i = 0; i < fcount; i++)
			{
				// Draw without replacement: the integer Random.Range excludes list.Count, and
				// removing the drawn code keeps each code unique.
				int r = Random.Range(0, list.Count);
				comment_array[i] = list[r];
				list.RemoveAt(r);
			}
			comment_count = (byte)(fcount);

			// On rounds 5, 10 and so on the log is replaced rather than appended, which keeps it
			// short.
			fightHuiHeNum = fightHuiHeNum + 1;
			if (fightHuiHeNum % 5 ==0)
				fightTxt.text = "\n\n\n\n\n\n第" + fightHuiHeNum + "回合\n";
			else
				fightTxt.text = fightTxt.text + "\n第" + fightHuiHeNum + "回合\n";
			//重制，回合属性
			skill_AtkValue=1;
			// Skill multipliers last for one action at most and are reset every round.
			e_skill_AtkValue=1;
			// Valued effects count down here and reset only once their counter is already 0.
			// Example: skill_DefBuff_NUM set to 2 during round 3 becomes 1 at round 4 and 0 at
			// round 5. The value returns to 1 at round 6, so the buff covers the rest of round 3
			// plus rounds 4 and 5.
			if (skill_AtkBuff_NUM>0){
				skill_AtkBuff_NUM--;
			}
			else{
				skill_AtkBuff=1;
			}
			if (skill_DefBuff_NUM>0){
				skill_DefBuff_NUM--;
			}
			else{
				skill_DefBuff=1;
			}
			if (skill_Def_DeBuff_NUM>0){
				skill_Def_DeBuff_NUM--;
			}
			else{
				skill_Def_DeBuff=0;
			}
			if (normal_AtkBuff_NUM>0){
				normal_AtkBuff_NUM--;
			}
			else{
				normal_AtkBuf=1;
			}
			
			if (e_skill_DefBuff_NUM>0){
				e_skill_DefBuff_NUM--;
			}
			else{
				e_skill_DefBuff=1;
			}
			if (e_skill_Def_DeBuff_NUM>0){
				e_skill_Def_DeBuff_NUM--;
			}
			else{
				e_skill_Def_DeBuff=0;
			}
			if (e_normal_AtkBuff_NUM>0){
				e_normal_AtkBuff_NUM--;
			}
			else{
				e_normal_AtkBuf=1;
			}
			//定身
			if (skill_No_NUM>0){
				// Plain counters end as soon as they reach 0: e_skill_No_NUM set to 2 in round 3
				// is 1 in round 4 and 0 in round 5.
				skill_No_NUM--;
			}
			if (e_skill_No_NUM>0){
				e_skill_No_NUM--;
			}
			//反射
			if (skill_fanShe_NUM>0){
				skill_fanShe_NUM--;
			}
			if (e_skill_fanShe_NUM>0){
				e_skill_fanShe_NUM--;
			}
			//连击
			if (skill_lianji_NUM>0){
				skill_lianji_NUM--;
			}
			if (e_skill_lianji_NUM>0){
				e_skill_lianji_NUM--;
			}
			//不能行动次数
			for (int i=0;i<enemy_NoAction_NUM.Length;i++){
				// Freeze counters age once per round for every slot, living or not.
				if (enemy_NoAction_NUM[i] >0){
					enemy_NoAction_NUM[i]--;
				}
			}
			for (int i=0;i<NoAction_NUM.Length;i++){
				if (NoAction_NUM[i] >0){
					NoAction_NUM[i]--;
				}
			}
		}

		// Codes above actorCount belong to enemies. With actorCount 2, code 4 gives enemyIndex 1
		// and code 2 gives actorIndex 1.
		if (comment_array[comment_count-1] > actorCount)
		{
			aflag=true;
			enemyIndex = comment_array[comment_count-1] - actorCount-1;
		}
		else
		{
			aflag=false;
			actorIndex = comment_array[comment_count-1]-1;
		}
		// Decremented after reading, so the next call takes the code one position lower; at 0, the
		// next call reshuffles.
		comment_count--;	
		
		if (aflag)
		{
			// Frozen or beaten enemies (1 HP or less) skip to the next turn through a direct call,
			// so several skipped turns run in one call chain.
			if (enemy_NoAction_NUM[enemyIndex]>0){
				fightTxt.text = fightTxt.text + "\n" + enemyName[enemyIndex] + "呆若木鸡。。";
				Fight2extra0();
			}
			else{
				if (enemy_HP[enemyIndex]<=1){
					Fight2extra0();
				}
				else{
					FightEnemyNormal();
				}
			}
		}
		else
		{
			// The party's target is a random enemy slot. If it lands on a beaten one, the first
			// living slot of 0 and 1 is used, otherwise slot 2.
			if (enemyCount==1){
				cur_enemy_index=0;
			}
			else{
				cur_enemy_index=Random.Range(0,enemyCount);
				if (enemy_HP[cur_enemy_index]<1){
					if (enemy_HP[0]>=1){
						cur_enemy_index=0;
					}
					else if (enemy_HP[1]>=1){
						cur_enemy_index=1;
					}
					else{
						cur_enemy_index=2;
					}
				}

			}
			// Only the player's freeze counter is checked. On a normal turn the buttons appear,
			// and the chosen handler continues the cycle.
			if (NoAction_NUM[0]>0){
				fightTxt.text = fightTxt.text + "\n" + actorName[0] + "呆若木鸡。。";
				Fight1extra0();
			}else{
				ShowBtn();
			}
		}
	}
	
	/// <summary>
	/// Gives enemies that share an id different suffixes so the log can tell them apart. Three
	/// matching ids get 甲, 乙 and 丙; a single matching pair gets 甲 and 乙 in slot order, so ids 5, 7,
	/// 5 mark slots 0 and 2.
	/// </summary>
	private void DealChongMing(){
		
		if (enemyCount==2){
			if (enemyid[0]==enemyid[1]){
				enemyName[0] = enemyName[0] + "甲";
				enemyName[1] = enemyName[1] + "乙";
			}
		}
		else if (enemyCount==3){
			if (enemyid[0]==enemyid[1] && enemyid[0]==enemyid[2]){
				enemyName[0] = enemyName[0] + "甲";
				enemyName[1] = enemyName[1] + "乙";
				enemyName[2] = enemyName[2] + "丙";
			}
			else if (enemyid[0]==enemyid[1]){
				enemyName[0] = enemyName[0] + "甲";
				enemyName[1] = enemyName[1] + "乙";
			}
			else if (enemyid[0]==enemyid[2]){
				enemyName[0] = enemyName[0] + "甲";
				enemyName[2] = enemyName[2] + "乙";
			}
			else if (enemyid[1]==enemyid[2]){
				enemyName[1] = enemyName[1] + "甲";
				enemyName[2] = enemyName[2] + "乙";
			}
		}
	}
	/// <summary>
	/// Prepares an enemy turn. Unless the enemy side is silenced, it picks the target member at
	/// random, then reads the enemy's row from GetEnemyAI. A type field of "0" stops there;
	/// otherwise the skill name, multiplier, MP and type are stored. Every path returns 1, the
	/// value FightEnemyNormal treats as a normal attack.
	/// </summary>
	private int EnemyAi(int e_index){
		if (e_skill_No_NUM>0){
			return 1;
		}
		if (actorCount ==1){
			cur_actor_index =0;
		}
		else{
			cur_actor_index =Random.Range(0,actorCount);
		}
		// Each field is fetched with its own GetEnemyAI call: index 3 is the type, 0 the name, 1
		// the multiplier and 2 the MP.
		string a = Util.CallMethod("Game", "GetEnemyAI",enemyid[enemyIndex])[3].ToString();
		if (a.Equals("0")){
			return 1;
		}

		skillName = Util.CallMethod("Game", "GetEnemyAI",enemyid[enemyIndex])[0].ToString();
		skillBuff = float.Parse(Util.CallMethod("Game", "GetEnemyAI",enemyid[enemyIndex])[1].ToString());
		skillMp = int.Parse(Util.CallMethod("Game", "GetEnemyAI",enemyid[enemyIndex])[2].ToString());
		skillType = int.Parse(Util.CallMethod("Game", "GetEnemyAI",enemyid[enemyIndex])[3].ToString());
		return 1;

	}

	/// <summary>
	/// Builds the party arrays for actorCount slots. Slot 0 comes from the player's own stats
	/// through GetActorFightData1, with the same stat codes as the enemy table; companions come
	/// from the level table like enemies. Labels and bars are primed here, before FreshUI first
	/// runs.
	/// </summary>
	private void initActorData()
	{
		actor_Att = new float[actorCount];
		actor_Def = new float[actorCount];
		actor_Ski = new float[actorCount];
		actor_MP  = new float[actorCount];
		actor_HP  = new float[actorCount];
		actor_MaxHp = new float[actorCount];
		actor_MaxMp = new float[actorCount];
		actor_level = new int[actorCount];
		actorAttType = new int[actorCount];
		actor_Hit = new int[actorCount];
		actor_Dodge = new int[actorCount];
		NoAction_NUM = new int[actorCount];

		actor_level[0] = gmg.GetGame_level();
		actor_Att[0] = int.Parse(Util.CallMethod("Game", "GetActorFightData1",1)[0].ToString());
		actor_Def[0] = int.Parse(Util.CallMethod("Game", "GetActorFightData1",5)[0].ToString());
		actor_Ski[0] = 0;
		actor_HP[0] = int.Parse(Util.CallMethod("Game", "GetActorFightData1",3)[0].ToString());
		actor_MP[0] = int.Parse(Util.CallMethod("Game", "GetActorFightData1",4)[0].ToString());

		// HP and MP bonuses are added before the maximums are captured, so they raise both: base
		// 500 plus a 100 bonus starts at 600 of 600.
		actor_HP[0] = actor_HP[0] + a_EquHPBuf;
		actor_MP[0] = actor_MP[0] + a_EquMPBuf;
		
		actor_Hit [0]= int.Parse(Util.CallMethod("Game", "GetActorFightData1",6)[0].ToString());
		actor_Dodge [0]= int.Parse(Util.CallMethod("Game", "GetActorFightData1",7)[0].ToString());
		actor_MaxHp[0] = actor_HP[0];
		actor_MaxMp[0] = actor_MP[0];
		
		lab_actor_hp[0].text = ((int)actor_HP[0]).ToString() + "/" + ((int)actor_MaxHp[0]).ToString();
		lab_actor_mp[0].text = ((int)actor_MP[0]).ToString() + "/" + ((int)actor_MaxMp[0]).ToString();
		lab_actor_hpTxture[0].fillAmount = actor_HP[0] / actor_MaxHp[0];
		lab_actor_hpTxture[0].color = new Color(0/255f,255/255f,30/255f,255/255f);
		lab_actor_mpTxture[0].fillAmount = actor_MP[0] / actor_MaxMp[0];

		lab_actor_hp1.text = ((int)actor_HP[0]).ToString() + "/" + ((int)actor_MaxHp[0]).ToString();
		lab_actor_mp1.text = ((int)actor_MP[0]).ToString() + "/" + ((int)actor_MaxMp[0]).ToString();
		lab_actor_hpTxture1.fillAmount = actor_HP[0] / actor_MaxHp[0];
		lab_actor_hpTxture1.color = new Color(0/255f,255/255f,30/255f,255/255f);
		lab_actor_mpTxture1.fillAmount = actor_MP[0] / actor_MaxMp[0];

		// A positive g_wuqi preference marks the player as armed, with the school number as attack
		// type. Otherwise the type is 0, which pdMpV treats as unarmed, blocking the weapon
		// skills.
		if (PlayerPrefs.HasKey("g_wuqi"))
		{
			if (PlayerPrefs.GetInt("g_wuqi") >0)
				actorAttType[0]= menpai;
			else
				actorAttType[0]= 0;
		}
		else
		{
			actorAttType[0]= 0;
		}

		NoAction_NUM[0]=0;
		actorWeaponName[0] = Util.CallMethod("Game", "GetActorEquName",1)[0].ToString();
		
		// All three grid name labels are written even when fewer slots are used; hidden slots just
		// keep their text.
		uGrid1.transform.FindChild("frImage0/LabName").GetComponent<UILabel>().text = actorName[0];
		uGrid1.transform.FindChild("frImage1/LabName").GetComponent<UILabel>().text = actorName[1];
		uGrid1.transform.FindChild("frImage2/LabName").GetComponent<UILabel>().text = actorName[2];
		
		uGrid2.transform.FindChild("enemyImage1/LabName").GetComponent<UILabel>().text = enemyName[0];
		uGrid2.transform.FindChild("enemyImage2/LabName").GetComponent<UILabel>().text = enemyName[1];
		uGrid2.transform.FindChild("enemyImage3/LabName").GetComponent<UILabel>().text = enemyName[2];
		enemyImage1.transform.FindChild("LabName").GetComponent<UILabel>().text = enemyName[0];
		actorImage1.transform.FindChild("LabName").GetComponent<UILabel>().text = actorName[0];

		// A solo player needs nothing more.
		if (actorCount == 1)
			return;

		if (actorCount == 2)
		{
			// With two members, slot 1 takes whichever friend id is set.
			int friend_id=0;
			if (gmg.friend_id1 !=0)
				friend_id=gmg.friend_id1;
			else
				friend_id=gmg.friend_id2;
			actor_level[1] = (int)NPCData.getInt(friend_id,1);
			actor_Att[1] = int.Parse(Util.CallMethod("Game", "GetActorFightData2",actor_level[1],1,1)[0].ToString());
			actor_Def[1] = int.Parse(Util.CallMethod("Game", "GetActorFightData2",actor_level[1],1,5)[0].ToString());
			actor_Ski[1] = NPCData.getInt(friend_id,3);
			actor_HP[1] = int.Parse(Util.CallMethod("Game", "GetActorFightData2",actor_level[1],1,3)[0].ToString());
			actor_MP[1] = int.Parse(Util.CallMethod("Game", "GetActorFightData2",actor_level[1],1,4)[0].ToString());
			actor_Hit [1]= int.Parse(Util.CallMethod("Game", "GetActorFightData2",actor_level[1],1,6)[0].ToString());
			actor_Dodge [1]= int.Parse(Util.CallMethod("Game", "GetActorFightData2",actor_level[1],1,7)[0].ToString());
			actor_MaxHp[1] = actor_HP[1];
			actor_MaxMp[1] = actor_MP[1];
			
			lab_actor_hp[1].text = ((int)actor_HP[1]).ToString() + "/" + ((int)actor_MaxHp[1]).ToString();
			lab_actor_mp[1].text = ((int)actor_MP[1]).ToString() + "/" + ((int)actor_MaxMp[1]).ToString();
			lab_actor_hpTxture[1].fillAmount = actor_HP[1] / actor_MaxHp[1];
			lab_actor_hpTxture[1].color = new Color(0/255f,255/255f,30/255f,255/255f);
			lab_actor_mpTxture[1].fillAmount = actor_MP[1] / actor_MaxMp[1];
			
			actorAttType[1]= (byte)NPCData.getInt(friend_id,2);
			int bisha=(int)NPCData.getInt(friend_id,3);
			// The companion's weapon label uses the same GetActorEquName(1) lookup as the
			// player's, when the companion is armed and has an item id above 300.
			if (actorAttType[1]>0 && bisha >300)
				actorWeaponName[1] = Util.CallMethod("Game", "GetActorEquName",1)[0].ToString();
			else
				actorWeaponName[1] ="砂锅般大的小拳拳";
			NoAction_NUM[1]=0;
		}
		else if (actorCount == 3)
		{
			// With three members, friend_id1 fills slot 1 and friend_id2 fills slot 2.
			actor_level[1] = (int)NPCData.getInt(gmg.friend_id1,1);
			actor_Att[1] = int.Parse(Util.CallMethod("Game", "GetActorFightData2",actor_level[1],1,1)[0].ToString());
			actor_Def[1] = int.Parse(Util.CallMethod("Game", "GetActorFightData2",actor_level[1],1,5)[0].ToString());
			actor_Ski[1] = NPCData.getInt(gmg.friend_id1,3);
			actor_HP[1] = int.Parse(Util.CallMethod("Game", "GetActorFightData2",actor_level[1],1,3)[0].ToString());
			actor_MP[1] = int.Parse(Util.CallMethod("Game", "GetActorFightData2",actor_level[1],1,4)[0].ToString());
			actor_Hit [1]= int.Parse(Util.CallMethod("Game", "GetActorFightData2",actor_level[1],1,6)[0].ToString());
			actor_Dodge [1]= int.Parse(Util.CallMethod("Game", "GetActorFightData2",actor_level[1],1,7)[0].ToString());
			actor_MaxHp[1] = actor_HP[1];
			actor_MaxMp[1] = actor_MP[1];
			
			lab_actor_hp[1].text = ((int)actor_HP[1]).ToString() + "/" + ((int)actor_MaxHp[1]).ToString();
			lab_actor_hpTxture[1].fillAmount = actor_HP[1] / actor_MaxHp[1];
			lab_actor_hpTxture[1].color = new Color(0/255f,255/255f,30/255f,255/255f);
			lab_actor_mpTxture[1].fillAmount = actor_MP[1] / actor_MaxMp[1];
			
			actorAttType[1]= (byte)NPCData.getInt(gmg.friend_id1,2);
			
			
			actor_level[2] = (int)NPCData.getInt(gmg.friend_id2,1);
			actor_Att[2] = int.Parse(Util.CallMethod("Game", "GetActorFightData2",actor_level[2],1,1)[0].ToString());
			actor_Def[2] = int.Parse(Util.CallMethod("Game", "GetActorFightData2",actor_level[2],1,5)[0].ToString());
			actor_Ski[2] = NPCData.getInt(gmg.friend_id2,3);
			actor_HP[2] = int.Parse(Util.CallMethod("Game", "GetActorFightData2",actor_level[2],1,3)[0].ToString());
			actor_MP[2] = int.Parse(Util.CallMethod("Game", "GetActorFightData2",actor_level[2],1,4)[0].ToString());
			actor_Hit [2]= int.Parse(Util.CallMethod("Game", "GetActorFightData2",actor_level[2],1,6)[0].ToString());
			actor_Dodge [2]= int.Parse(Util.CallMethod("Game", "GetActorFightData2",actor_level[2],1,7)[0].ToString());
			actor_MaxHp[2] = actor_HP[2];
			actor_MaxMp[2] = actor_MP[2];
			
			lab_actor_hp[2].text = ((int)actor_HP[2]).ToString() + "/" + ((int)actor_MaxHp[2]).ToString();
			lab_actor_hpTxture[2].fillAmount = actor_HP[2] / actor_MaxHp[2];
			lab_actor_hpTxture[2].color = new Color(0/255f,255/255f,30/255f,255/255f);
			lab_actor_mpTxture[2].fillAmount = actor_MP[2] / actor_MaxMp[2];
			
			actorAttType[2]= (byte)NPCData.getInt(gmg.friend_id2,2);
			NoAction_NUM[1]=0;
			NoAction_NUM[2]=0;
			int bisha=(int)NPCData.getInt(gmg.friend_id1,3);
			if (actorAttType[1]>0 && bisha >300)
				actorWeaponName[1] = Util.CallMethod("Game", "GetActorEquName",1)[0].ToString();
			else
				actorWeaponName[1] ="砂锅般大的小拳拳";
			bisha=(int)NPCData.getInt(gmg.friend_id2,3);
			if (actorAttType[2]>0 && bisha >300)
				actorWeaponName[2] = Util.CallMethod("Game", "GetActorEquName",1)[0].ToString();
			else
				actorWeaponName[2] ="砂锅般大的小拳拳";
		}
	}

}
