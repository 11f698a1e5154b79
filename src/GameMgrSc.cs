/*
 * Keeps the player's state in public fields plus private values, and exposes all of it as one flat
 * key map built by State. Public fields are found by reflection, private values are added by name,
 * arrays become comma lists and equipment becomes a semicolon list. SetState walks the same keys
 * and SetValue parses each back, so the PlayerPrefs save, the JsonManager save and the server save
 * share one format. GroupOf splits the keys into the JsonManager groups. Awake snapshots the fresh
 * state into newGame, which RemoveAllSaveData reapplies. Server calls run as coroutines that wait
 * on WebProtocolManager.TimeOut and report through Util.CallMethod on "Game".
 */
using UnityEngine;
using LuaFramework;
using SimpleJSON;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Text;

/// <summary>
/// The player's game state (money, level, items, equipment, pets, tasks...) and its saving: to
/// PlayerPrefs, to the local JsonManager file and to the server. The whole state is one flat set
/// of keys: every public field by its own name, plus the private state's keys below.
/// </summary>
public class GameMgrSc : MonoBehaviour
{
	public GameObject gobj;
	public int fightJieguo;
	public bool Ayaya;
	public int BiShaKill;
	public bool buyudi;
	public bool isFirstRun;
	public int game_menpai;
	/// <summary>
	/// This initial value, like game_level's, is captured in the Awake snapshot, so a wipe restores
	/// 2 rather than 0.
	/// </summary>
	public int speedText = 2;
	public bool isChuPengEvent;
	public int curNPC;
	public int curTaskIndex;
	public int curPlat;
	public int actorX;
	public int actorY;
	public int friend_id1;
	public int friend_id2;
	public string labActorName;
	public int labSex;
	public int headId;
	public int birthplace;
	public int weapon_type;
	public int task_id1;
	public int task_id2_1;
	public int task_id2_1A;
	public int task_id2_2;
	public int task_id2_2A;
	public int task_id2_3;
	public int task_id2_3A;
	public int task_id2_4;
	public int task_id2_4A;
	public bool task_id3;
	public bool task_id4;
	public bool task_id5;
	public bool task_id7;
	public bool task_id8;
	public bool task_id10;
	public int task_id11;
	public bool task_id12;
	public bool task_id13;
	public bool task_id14;
	public bool task_id15;
	public bool task_id16;
	public bool task_id17;
	public bool task_id18;
	public bool task_id19;
	public bool task_id20;
	public bool task_id21;
	public bool task_id22;
	public bool task_id23;
	public bool task_id24;
	public bool task_id25;
	public bool task_id26;
	public bool task_id27;
	public bool task_id28;
	public bool task_id29;
	public int task_id30;
	public bool task_id30b;
	public int task_id30Zong;
	public bool task_id31;
	public bool task_id32;
	public bool task_id33;
	public bool task_id34;
	public bool task_id35;
	public int task_id36;
	public bool task_id37;
	public bool task_id38;
	public int task_id39;
	public bool task_id40;
	public bool task_id41;
	public bool task_id42;
	public int task_id43;
	public bool task_id44;
	public bool task_id45;
	public bool task_id46;
	public bool task_id47;
	public bool task_id48;
	public bool task_id49;
	public bool task_id50;
	public bool task_id51;
	public int task_id54;
	public int add_mp;
	public int add_hp;
	public float player_neice_flag;
	public bool petOs;
	public int pet1_lv;
	public int pet2_lv;
	public int pet3_lv;
	public int pet4_lv;
	public int pet5_lv;
	public string pet1_Name;
	public string pet2_Name;
	public string pet3_Name;
	public string pet4_Name;
	public string pet5_Name;
	public int pet1_hg;
	public int pet2_hg;
	public int pet3_hg;
	public int pet4_hg;
	public int pet1_exp;
	public int pet2_exp;
	public int pet3_exp;
	public int pet4_exp;
	public int cur_pet_id;
	public string fightEnd_StrItem;
	public string fightEnd_StrGlod;
	public string fightEnd_StrExp;
	public int gameBuff_HP_time;
	public int gameBuff_MP_time;
	public int gameBuff_ATK_time;
	public int gameBuff_DEF_time;
	public int gameBuff_MZ_time;
	public int gameBuff_SB_time;
	public int gameBuff_HP_value;
	public int gameBuff_MP_value;
	public int gameBuff_ATK_value;
	public int gameBuff_DEF_value;
	public int gameBuff_MZ_value;
	public int gameBuff_SB_value;
	/// <summary>
	/// State skips this field, so it is never saved. It holds the server's Unix time as text, and
	/// GetGuangGaoTime adds the seconds elapsed since sjc_at.
	/// </summary>
	public string time_sjc;

	/// <summary>
	/// These constants set the lengths Ints and Bools rebuild on load, so a saved list is cut or
	/// zero-padded to them. An index used with the matching accessor must stay below them, or the
	/// array access throws.
	/// </summary>
	const int ITEM_COUNT = 1000;
	const int TASK_COUNT = 1000;
	const int NPC_COUNT = 100;
	const int MAP_COUNT = 100;
	const int SKILL_COUNT = 100;
	const int GUSHI_COUNT = 100;

	// JsonManager keys of the saved groups.
	static readonly string[] GROUPS = { "gd_money", "gd_menpai", "gd_task", "gd_fight", "gd_item", "gd_equ", "gd_pet" };

	/// <summary>
	/// These private values have no public field for reflection to find, so State lists each by key
	/// and SetValue parses each in its switch. Any new private value needs an entry in both.
	/// </summary>
	float rmb_glod;
	int glod_ingot;
	int game_money;
	int game_level = 1;
	int game_exp;
	int fushiqian;
	int pet_fy_id;
	/// <summary>
	/// This is the Unix second at which the hang-up ends. The initial 0 lies in the past, so no
	/// hang-up counts as running.
	/// </summary>
	long guaji_end;
	/// <summary>
	/// This is the last id handed out by newEqu. It is saved so that ids keep increasing after a
	/// load.
	/// </summary>
	long equ_seq;
	int[] item_array = new int[ITEM_COUNT];
	int[] task_bl = new int[TASK_COUNT];
	int[] fight_clear = new int[NPC_COUNT];
	int[] gushi_suipian = new int[GUSHI_COUNT];
	bool[] game_skill = new bool[SKILL_COUNT];
	bool[] map_clock = new bool[MAP_COUNT];
	/// <summary>
	/// equ_ids keeps the order in which equs keys were added, and listing, the grid and saving all
	/// follow it. Each equs entry holds 14 values, with slot 0 the item id. equ_candz is a subset
	/// of the ids.
	/// </summary>
	List<long> equ_ids = new List<long>();
	Dictionary<long, int[]> equs = new Dictionary<long, int[]>();
	List<long> equ_candz = new List<long>();

	JSONClass newGame;
	/// <summary>
	/// Time.time at the moment time_sjc was read, used to advance the server time.
	/// </summary>
	float sjc_at;
	/// <summary>
	/// The Content-Type header sent with every Post.
	/// </summary>
	Dictionary<string, string> text_headers = new Dictionary<string, string>();

	void Awake () {
		// This runs before any load, so newGame holds the field initializers' values.
		newGame = StateJson();
		text_headers.Add("Content-Type", "text/plain");
	}

	#region money, level, items
	public float getRmbGlod() { return rmb_glod; }
	public void setRmbGlod(float v) { rmb_glod = v; }
	public float GetGlodIngot() { return glod_ingot; }
	public void AddGlodIngot(int n) { glod_ingot += n; }
	public int GetGame_money() { return game_money; }
	public void AddGame_money(int n) { game_money += n; }
	public int GetGame_level() { return game_level; }
	public void AddGame_level(int n) { game_level += n; }
	public int GetGameExp() { return game_exp; }
	public void AddGameExp(int n) { game_exp += n; }

	/// <summary>
	/// Returns the indexes of items with a positive count, in ascending order. For example, counts
	/// {0,3,0,1} give {1,3}.
	/// </summary>
	public int[] GetItem_list() {
		List<int> ids = new List<int>();
		for (int i = 0; i < item_array.Length; i++) {
			if (item_array[i] > 0) ids.Add(i);
		}
		return ids.ToArray();
	}
	public void AddItemNum(int id, int n) { item_array[id] += n; }
	public bool JianItemNum(int id, int n) {
		// When fewer than n are held, nothing changes and false is returned.
		if (item_array[id] < n) return false;
		item_array[id] -= n;
		return true;
	}
	public int getItemArrayCount() { return item_array.Length; }
	public int getItemArray(int index) { return item_array[index]; }
	public void setItemArray(int index, int n) { item_array[index] = n; }
	public int GetItemNum(int id) { return item_array[id]; }
	#endregion

	#region equipment
	public long newEqu(int itemId) {
		// Skips any id already present, since AddEqu can insert ids directly. For example, with
		// equ_seq at 4 and id 5 taken, the new id is 6.
		do {
			equ_seq++;
		} while (equs.ContainsKey(equ_seq));
		int[] v = new int[14];
		v[0] = itemId;
		AddEqu(equ_seq, v);
		return equ_seq;
	}
	public void AddEqu(long id, int[] values) {
		// The values are copied into a fresh 14-slot array, so the caller's array is not kept; a
		// shorter one is zero-padded and a longer one is cut. Re-adding an existing id replaces
		// its values without listing it twice.
		int[] v = new int[14];
		System.Array.Copy(values, v, System.Math.Min(values.Length, 14));
		if (!equs.ContainsKey(id)) equ_ids.Add(id);
		equs[id] = v;
	}
	public int[] GetEqu(long id) {
		int[] v;
		// An unknown id gives null, which GetEquValue turns into 0.
		return equs.TryGetValue(id, out v) ? v : null;
	}
	public long[] GetEquList() { return equ_ids.ToArray(); }
	public int GetEquValue(long id, int index) {
		int[] v = GetEqu(id);
		return v == null ? 0 : v[index];
	}
	public int GetEquListCount() { return equ_ids.Count; }
	/// <summary>
	/// The id is removed from all three collections so they stay consistent. An unknown id changes
	/// nothing.
	/// </summary>
	public void deleteEqu(long id) {
		equ_ids.Remove(id);
		equs.Remove(id);
		equ_candz.Remove(id);
	}
	public void setEquCanDz(long id) {
		if (!equ_candz.Contains(id)) equ_candz.Add(id);
	}
	public long getEquCanDz(int index) { return equ_candz[index]; }
	public int getEquCanDzCount() { return equ_candz.Count; }
	public long[] getEquCanDzArray() { return equ_candz.ToArray(); }

	// Reforge: each nonzero bonus becomes a random value from half to one and a half of itself.
	public bool chongZhuEqu(long id) {
		int[] v = GetEqu(id);
		if (v == null) return false;
		// Slot 0, the item id, is left alone, and the stored array is changed in place. The int
		// Random.Range excludes its upper bound, so the +1 makes 1.5 times reachable: 10 becomes 5
		// to 15, and 3 becomes 1 to 4 through integer division.
		for (int i = 1; i < 14; i++) {
			if (v[i] != 0) v[i] = Random.Range(v[i] / 2, v[i] * 3 / 2 + 1);
		}
		return true;
	}

	public void initEquGrid(GameObject grid) {
		// Children are detached before Destroy because Unity destroys at the end of the frame, and
		// Reposition would otherwise still lay out the old entries.
		for (int i = grid.transform.childCount - 1; i >= 0; i--) {
			Transform old = grid.transform.GetChild(i);
			old.parent = null;
			Destroy(old.gameObject);
		}
		foreach (long id in equ_ids) {
			GameObject item = new GameObject(id.ToString());
			item.transform.parent = grid.transform;
			item.transform.localScale = Vector3.one;
			EquInfo info = item.AddComponent<EquInfo>();
			info.equ_id = id;
			// EquInfo gets a clone, so editing it does not change the stored values.
			info.esx = (int[])equs[id].Clone();
		}
		UIGrid ug = grid.GetComponent<UIGrid>();
		if (ug != null) ug.Reposition();
	}
	#endregion

	#region skills, maps, fights, tasks, story
	public void setGameSkill(int id, bool has) { game_skill[id] = has; }
	public bool getGameSkill(int id) { return game_skill[id]; }
	public void setFuShiQian(int n) { fushiqian = n; }
	public int getFuShiQian() { return fushiqian; }
	public void changeFuShiQian(int n) { fushiqian += n; }

	public bool[] GetMapClock() { return map_clock; }
	public bool GetMapClockById(int mapId) { return map_clock[mapId]; }
	public void setMapClock(int mapId) { map_clock[mapId] = true; }

	public int getFightClearNum(int id) { return fight_clear[id]; }
	public void SetFightClearNum(int id, int n) { fight_clear[id] = n; }
	public int[] getFightClearArray() { return fight_clear; }

	public void setGameTaskBL(int index, int value) { task_bl[index] = value; }
	public int getGameTaskBL(int index) { return task_bl[index]; }
	/// <summary>
	/// Replaces the whole task_bl array with zeros; the task fields are not touched.
	/// </summary>
	public void InitGameTask() { task_bl = new int[TASK_COUNT]; }
	/// <summary>
	/// Returns true only when the value is strictly greater than count.
	/// </summary>
	public bool GetIsChaoGuoTaskCount(int index, int count) { return task_bl[index] > count; }
	public int GetTask998() { return task_bl[998]; }
	public int GetTask997() { return task_bl[997]; }

	public int getGuShiSuiPian(int id) { return gushi_suipian[id]; }
	public void setGuShiSuiPian(int id, int n) { gushi_suipian[id] = n; }
	#endregion

	#region pets, buffs, idle
	public int GetCurPet() { return cur_pet_id; }
	public void SetCurPet(int id) { cur_pet_id = id; }
	public int GetPetFYID() { return pet_fy_id; }

	/// <summary>
	/// Clears the pet's slot fields; pet 5 has no hg or exp fields. The current pet is unset if it
	/// was this one, and the id is recorded in pet_fy_id whatever its value.
	/// </summary>
	public void PetFangYang(int petId) {
		switch (petId) {
		case 1: pet1_lv = 0; pet1_Name = ""; pet1_hg = 0; pet1_exp = 0; break;
		case 2: pet2_lv = 0; pet2_Name = ""; pet2_hg = 0; pet2_exp = 0; break;
		case 3: pet3_lv = 0; pet3_Name = ""; pet3_hg = 0; pet3_exp = 0; break;
		case 4: pet4_lv = 0; pet4_Name = ""; pet4_hg = 0; pet4_exp = 0; break;
		case 5: pet5_lv = 0; pet5_Name = ""; break;
		}
		if (cur_pet_id == petId) cur_pet_id = 0;
		pet_fy_id = petId;
	}

	public void AddPetLevel(int petId, int n) {
		switch (petId) {
		case 1: pet1_lv += n; break;
		case 2: pet2_lv += n; break;
		case 3: pet3_lv += n; break;
		case 4: pet4_lv += n; break;
		case 5: pet5_lv += n; break;
		}
	}

	/// <summary>
	/// Types 1 to 6 select a value and time pair. A new buff overwrites rather than adds to the old
	/// one, and any other type is ignored.
	/// </summary>
	public void setGameBuffAdd(int type, int value, int battles) {
		switch (type) {
		case 1: gameBuff_HP_value = value; gameBuff_HP_time = battles; break;
		case 2: gameBuff_MP_value = value; gameBuff_MP_time = battles; break;
		case 3: gameBuff_ATK_value = value; gameBuff_ATK_time = battles; break;
		case 4: gameBuff_DEF_value = value; gameBuff_DEF_time = battles; break;
		case 5: gameBuff_MZ_value = value; gameBuff_MZ_time = battles; break;
		case 6: gameBuff_SB_value = value; gameBuff_SB_time = battles; break;
		}
	}

	// The end is kept as Unix time, so a saved hang-up keeps running while the game is closed.
	public void setGuaJi(int minutes) { guaji_end = GetGuangGaoTime() + minutes * 60L; }
	public bool getGuaJi() { return getGuaJiShenyu() > 0; }
	/// <summary>
	/// For example, setGuaJi(30) at time T sets the end to T + 1800. After 600 seconds this returns
	/// 1200, and once the end has passed it returns 0, which makes getGuaJi false.
	/// </summary>
	public int getGuaJiShenyu() {
		long left = guaji_end - GetGuangGaoTime();
		return left > 0 ? (int)left : 0;
	}
	#endregion

	#region sound and panels
	public void SetMapBackMusic(string bundle, string name, bool loop, int volume) {
		SoundPlayManager.Instance.PlaySoundByB_Qz(bundle, name, loop, volume);
	}
	public void PlayMusic(string bundle, string name) { SoundPlayManager.Instance.PlayMusicAudio_AsBundle(bundle, name); }
	public void PlayEffect(string bundle, string name) { SoundPlayManager.Instance.PlayEffectByB(bundle, name); }
	public void StopEffect() { SoundPlayManager.Instance.StopEffect(); }

	/// <summary>
	/// These open panels through the MainMgrSc component on the same GameObject.
	/// </summary>
	public void OpenXinShou() { GetComponent<MainMgrSc>().ToGuidePanel(); }
	public void OpenRMB() { GetComponent<MainMgrSc>().ToRMBPanel(); }
	public void OpenLibaoPanel() { GetComponent<MainMgrSc>().ToLiBaoPanel(); }
	public void OpenBindAccount() { GetComponent<MainMgrSc>().ToBindAccountPanel(); }

	/// <summary>
	/// Instantiates the prefab from Resources under gobj, resets its local rotation and scale, and
	/// passes id and count to its GameDaoJiShi.
	/// </summary>
	public void ToDaoJiShiPanel(int id, int count) {
		GameObject tp_Game_Object = Resources.Load("Prefabs/DaoJiShiPanel") as GameObject;
		GameObject tp_nGame_Object = GameObject.Instantiate(tp_Game_Object) as GameObject;

		tp_nGame_Object.transform.parent = gobj.transform;
		tp_nGame_Object.transform.localEulerAngles = Vector3.zero;
		tp_nGame_Object.transform.localScale = Vector3.one;
		tp_nGame_Object.transform.localPosition = Vector3.one;
		GameDaoJiShi djs = tp_nGame_Object.GetComponent<GameDaoJiShi>();
		djs.daojishi_id = id;
		djs.run_count = count;
	}
	#endregion

	#region the state as keys
	// Every saved value by key: ints and floats as such, bools as 0/1, the rest as text.
	Dictionary<string, object> State() {
		Dictionary<string, object> s = new Dictionary<string, object>();
		// DeclaredOnly limits reflection to GameMgrSc's own public fields. A null string field is
		// stored as "", so Text never sees null.
		foreach (FieldInfo f in GetType().GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)) {
			if (f.Name == "gobj" || f.Name == "time_sjc") continue;
			object v = f.GetValue(this);
			if (v is bool) v = (bool)v ? 1 : 0;
			s[f.Name] = v ?? "";
		}
		// Longs are stored as text because SaveGDByPrefs casts every value that is not an int or a
		// float to string.
		s["rmb_glod"] = rmb_glod;
		s["glod_ingot"] = glod_ingot;
		s["game_money"] = game_money;
		s["game_level"] = game_level;
		s["game_exp"] = game_exp;
		s["fushiqian"] = fushiqian;
		s["pet_fy_id"] = pet_fy_id;
		s["guaji_end"] = guaji_end.ToString();
		s["item_array"] = Join(item_array);
		s["task_bl"] = Join(task_bl);
		s["fight_clear"] = Join(fight_clear);
		s["gushi_suipian"] = Join(gushi_suipian);
		s["game_skill"] = Join(game_skill);
		s["map_clock"] = Join(map_clock);
		s["equ_seq"] = equ_seq.ToString();
		s["equ_candz"] = Join(equ_candz);
		// The equipment is written as "id:v0,...,v13;id:..." in equ_ids order.
		StringBuilder sb = new StringBuilder();
		foreach (long id in equ_ids) {
			if (sb.Length > 0) sb.Append(';');
			sb.Append(id).Append(':').Append(Join(equs[id]));
		}
		s["equ_list"] = sb.ToString();
		return s;
	}

	JSONClass StateJson() {
		JSONClass node = new JSONClass();
		// Every value is converted by Text, so floats are written with the invariant culture.
		foreach (KeyValuePair<string, object> p in State()) node[p.Key] = Text(p.Value);
		return node;
	}

	// Applies the keys s holds; a key it lacks leaves that value as it is.
	void SetState(JSONNode s) {
		// Only keys that State produces are read, so extra keys in s are ignored. Only leaf values
		// (JSONData) are applied; nested objects and absent keys are skipped.
		foreach (string key in State().Keys) {
			if (s[key] is JSONData) SetValue(key, s[key].Value);
		}
	}

	/// <summary>
	/// Private keys are parsed in the switch; any other key is a public field set by reflection
	/// according to its type. Unparseable text becomes 0, because both TryParse and ToInt yield 0
	/// on failure.
	/// </summary>
	void SetValue(string key, string v) {
		switch (key) {
		case "rmb_glod": rmb_glod = ToFloat(v); return;
		case "glod_ingot": glod_ingot = ToInt(v); return;
		case "game_money": game_money = ToInt(v); return;
		case "game_level": game_level = ToInt(v); return;
		case "game_exp": game_exp = ToInt(v); return;
		case "fushiqian": fushiqian = ToInt(v); return;
		case "pet_fy_id": pet_fy_id = ToInt(v); return;
		case "guaji_end": long.TryParse(v, out guaji_end); return;
		case "item_array": item_array = Ints(v, ITEM_COUNT); return;
		case "task_bl": task_bl = Ints(v, TASK_COUNT); return;
		case "fight_clear": fight_clear = Ints(v, NPC_COUNT); return;
		case "gushi_suipian": gushi_suipian = Ints(v, GUSHI_COUNT); return;
		case "game_skill": game_skill = Bools(v, SKILL_COUNT); return;
		case "map_clock": map_clock = Bools(v, MAP_COUNT); return;
		case "equ_seq": long.TryParse(v, out equ_seq); return;
		case "equ_candz": equ_candz = Longs(v); return;
		case "equ_list":
			// The current equipment is replaced entirely, and each entry is split at ':' into an
			// id and 14 values. For example, "" clears all equipment.
			equ_ids.Clear();
			equs.Clear();
			foreach (string e in v.Split(new char[] { ';' }, System.StringSplitOptions.RemoveEmptyEntries)) {
				string[] idv = e.Split(':');
				AddEqu(long.Parse(idv[0]), Ints(idv[1], 14));
			}
			return;
		}
		FieldInfo f = GetType().GetField(key);
		// Bools accept "1" (as saved by State) or "true" in any case; anything else reads as
		// false.
		if (f.FieldType == typeof(int)) f.SetValue(this, ToInt(v));
		else if (f.FieldType == typeof(bool)) f.SetValue(this, v == "1" || v.ToLower() == "true");
		else if (f.FieldType == typeof(float)) f.SetValue(this, ToFloat(v));
		else f.SetValue(this, v);
	}

	static string GroupOf(string key) {
		// The first match wins. "task_bl" lands in gd_task, "fight_clear" and the fightEnd fields
		// in gd_fight, "pet_fy_id" and "petOs" in gd_pet, and the three equ_ keys in gd_equ. Every
		// other key, such as game_level or curNPC, falls to gd_menpai.
		if (key.StartsWith("task") || key == "map_clock" || key == "gushi_suipian" || key == "guaji_end") return "gd_task";
		if (key.StartsWith("pet") || key == "cur_pet_id") return "gd_pet";
		if (key.StartsWith("fight") || key.StartsWith("gameBuff_") || key == "BiShaKill") return "gd_fight";
		if (key == "item_array") return "gd_item";
		if (key.StartsWith("equ_")) return "gd_equ";
		if (key == "rmb_glod" || key == "glod_ingot" || key == "game_money" || key == "fushiqian") return "gd_money";
		return "gd_menpai";
	}

	static string Text(object v) {
		// The invariant culture keeps "1.5" from being written as "1,5" in other locales, matching
		// ToFloat.
		if (v is float) return ((float)v).ToString(CultureInfo.InvariantCulture);
		return v.ToString();
	}

	static string Join(IList a) {
		string[] s = new string[a.Count];
		// Accepts int[], bool[] and List<long> through IList, writing bools as 1 or 0 to match
		// Bools. For example, {true,false,true} becomes "1,0,1".
		for (int i = 0; i < a.Count; i++) s[i] = a[i] is bool ? ((bool)a[i] ? "1" : "0") : a[i].ToString();
		return string.Join(",", s);
	}

	static int ToInt(string s) {
		int n;
		int.TryParse(s, out n);
		return n;
	}

	static float ToFloat(string s) {
		float n;
		float.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out n);
		return n;
	}

	/// <summary>
	/// For example, Ints("3,x,5", 4) gives {3,0,5,0}, and an empty string gives all zeros.
	/// </summary>
	static int[] Ints(string csv, int size) {
		string[] s = csv.Split(',');
		int[] a = new int[size];
		for (int i = 0; i < size && i < s.Length; i++) a[i] = ToInt(s[i]);
		return a;
	}

	static bool[] Bools(string csv, int size) {
		string[] s = csv.Split(',');
		bool[] a = new bool[size];
		for (int i = 0; i < size && i < s.Length; i++) a[i] = s[i] == "1";
		return a;
	}

	static List<long> Longs(string csv) {
		List<long> a = new List<long>();
		// Empty entries are dropped, so "" gives an empty list.
		foreach (string s in csv.Split(new char[] { ',' }, System.StringSplitOptions.RemoveEmptyEntries)) a.Add(long.Parse(s));
		return a;
	}
	#endregion

	#region local save
	void SaveGroups(params string[] groups) {
		// The stored file is read first so the groups not named keep their text; each named group
		// is then written as its own JSON object and the file is written back.
		JsonManager.JsonReader();
		Dictionary<string, object> s = State();
		foreach (string g in groups) {
			JSONClass node = new JSONClass();
			foreach (KeyValuePair<string, object> p in s) {
				if (GroupOf(p.Key) == g) node[p.Key] = Text(p.Value);
			}
			JsonManager.SetString(g, node.ToString());
		}
		JsonManager.JsonWriter();
	}

	void LoadGroups(params string[] groups) {
		JsonManager.JsonReader();
		foreach (string g in groups) {
			string text = JsonManager.GetString(g, "");
			// An absent or empty group is skipped, and the keys a group lacks keep their current
			// values.
			if (text != "") SetState(JSONNode.Parse(text));
		}
	}

	public void SaveGameData() { SaveGroups(GROUPS); }
	public void LoadGameData() { LoadGroups(GROUPS); }
	public void SaveMenPaiData() { SaveGroups("gd_menpai"); }
	public void SaveGameTaskData() { SaveGroups("gd_task"); }
	public void SaveFightClearData() { SaveGroups("gd_fight"); }
	public void SaveItemData() { SaveGroups("gd_item"); }
	public void SaveMoneyData() { SaveGroups("gd_money"); }
	public void SaveZhuangbei() { SaveGroups("gd_equ"); }
	public void LoadZhuangbei() { LoadGroups("gd_equ"); }
	public void savePetData() { SaveGroups("gd_pet"); }
	public void loadPetData() { LoadGroups("gd_pet"); }

	public void SaveGDByPrefs() {
		foreach (KeyValuePair<string, object> p in State()) {
			// PlayerPrefs gets every key flat: ints, including bools as 0 or 1, and floats in
			// their own types, everything else as strings.
			if (p.Value is int) PlayerPrefs.SetInt(p.Key, (int)p.Value);
			else if (p.Value is float) PlayerPrefs.SetFloat(p.Key, (float)p.Value);
			else PlayerPrefs.SetString(p.Key, (string)p.Value);
		}
		// weapon_type is also saved under "g_wuqi".
		PlayerPrefs.SetInt("g_wuqi", weapon_type);
		PlayerPrefs.Save();
	}

	public void LoadGDByPrefs() { LoadPrefs(false); }
	public void LoadIntGamedataByPrefs() { LoadPrefs(true); }
	public int LoadGDByPrefsInt(string key) { return PlayerPrefs.GetInt(key); }

	void LoadPrefs(bool intsOnly) {
		JSONClass node = new JSONClass();
		foreach (KeyValuePair<string, object> p in State()) {
			if (!PlayerPrefs.HasKey(p.Key)) continue;
			// The type read is chosen from the current value's type in State, so it must match how
			// SaveGDByPrefs stored that key. With intsOnly, floats and strings are left unchanged.
			if (p.Value is int) node[p.Key] = PlayerPrefs.GetInt(p.Key).ToString();
			else if (intsOnly) continue;
			else if (p.Value is float) node[p.Key] = Text(PlayerPrefs.GetFloat(p.Key));
			else node[p.Key] = PlayerPrefs.GetString(p.Key);
		}
		SetState(node);
	}

	public void RemoveAllSaveData() {
		PlayerPrefs.DeleteAll();
		JsonManager.DeleteAll();
		JsonManager.JsonReader();
		// Reapplies the Awake snapshot, so every key returns to its initial value, including an
		// empty equipment list.
		SetState(newGame);
	}
	#endregion

	#region server
	WWW Post(string url, JSONNode node) {
		// Every quoted "0" in the serialized JSON becomes a bare 0 before the text is UTF-8
		// encoded.
		byte[] sending = Encoding.UTF8.GetBytes(node.ToString().Replace("\"0\"","0"));
		return new WWW(url, sending, text_headers);
	}

	public void GetServerTime() { StartCoroutine(ServerTimeJob()); }

	IEnumerator ServerTimeJob() {
		WWW www = new WWW(WebProtocolManager.URL_SERVICE_TIME);
		yield return StartCoroutine(WebProtocolManager.Instance.TimeOut(www, true));
		// On error or timeout the previous time_sjc is kept. A reply stores the trimmed text
		// together with the moment it arrived.
		if (!www.isDone || www.error != null) {
			Debug.Log("server time: " + www.error);
			www.Dispose();
		} else {
			time_sjc = www.text.Trim();
			sjc_at = Time.time;
		}
	}

	// Unix seconds: the server's clock when it has been read, else this machine's.
	public long GetGuangGaoTime() {
		long t;
		// For example, "1000" read at Time.time 5 gives 1060 at Time.time 65, with fractions of a
		// second dropped. Text that cannot be parsed falls back to the UTC clock.
		if (long.TryParse(time_sjc, out t)) return t + (long)(Time.time - sjc_at);
		return (long)(System.DateTime.UtcNow - new System.DateTime(1970, 1, 1)).TotalSeconds;
	}

	public void SaveGameCunDang(string userid) {
		Util.CallMethod("Game","ShowLoadingPanel");
		StartCoroutine(SaveCunDangJob(userid));
	}

	IEnumerator SaveCunDangJob(string userid) {
		JSONNode node = new JSONClass();
		node["userid"] = userid;
		// The whole state is sent as one JSON string under "data".
		node["data"] = StateJson().ToString();
		WWW www = Post(WebProtocolManager.URL_PLAYER_SAVE, node);

		yield return StartCoroutine(WebProtocolManager.Instance.TimeOut(www, true));

		if (!www.isDone || www.error != null) {
			Util.CallMethod("Game","ShowYesPanel","上传存档失败","确定");
			www.Dispose();
		} else if (www.text.Equals("146")) {
			Util.CallMethod("Game","ShowYesPanel","未找到用户信息","确定");
		} else {
			Util.CallMethod("Game","ShowYesPanel","上传存档成功","确定");
		}
		Util.CallMethod("Game","HideLoadingPanel");
	}

	public void LoadGameCunDang(string userid) {
		Util.CallMethod("Game","ShowLoadingPanel");
		StartCoroutine(LoadCunDangJob(userid));
	}

	IEnumerator LoadCunDangJob(string userid) {
		JSONNode node = new JSONClass();
		node["userid"] = userid;
		WWW www = Post(WebProtocolManager.URL_PLAYER_DATA, node);

		yield return StartCoroutine(WebProtocolManager.Instance.TimeOut(www, true));

		if (!www.isDone || www.error != null) {
			Util.CallMethod("Game","ShowYesPanel","读取存档失败","确定");
			www.Dispose();
		} else if (www.text.Equals("146")) {
			Util.CallMethod("Game","ShowYesPanel","服务器上没有存档","确定");
		} else {
			// The reply is parsed as JSON and applied through SetState, so only known leaf keys
			// change.
			SetState(JSONNode.Parse(www.text));
			Util.CallMethod("Game","ShowYesPanel","读取存档成功","确定");
		}
		Util.CallMethod("Game","HideLoadingPanel");
	}

	public void ServerHaveGame(string userid) { StartCoroutine(ServerHaveGameJob(userid)); }

	IEnumerator ServerHaveGameJob(string userid) {
		JSONNode node = new JSONClass();
		node["userid"] = userid;
		WWW www = Post(WebProtocolManager.URL_PLAYER_DATA, node);

		yield return StartCoroutine(WebProtocolManager.Instance.TimeOut(www, true));

		if (!www.isDone || www.error != null) {
			Util.CallMethod("Game","ShowYesPanel","获取存档信息失败","确定");
			Util.CallMethod("Game","HideLoadingPanel");
			www.Dispose();
		} else {
			// Passes true for any reply other than "146". On this path the loading panel is not
			// hidden here.
			Util.CallMethod("Game","ServerHaveGame", !www.text.Equals("146"));
		}
	}
	#endregion
}
