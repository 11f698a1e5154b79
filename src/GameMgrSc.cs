using UnityEngine;

/// <summary>
/// SKELETON (bodies to be written).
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
	public int speedText;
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
	public string time_sjc;

	public void ToDaoJiShiPanel(int id, int count) {}
	public float getRmbGlod() { return 0f; }
	public void setRmbGlod(float v) {}
	public float GetGlodIngot() { return 0f; }
	public void AddGlodIngot(int n) {}
	public int GetGame_money() { return 0; }
	public void AddGame_money(int n) {}
	public int GetGame_level() { return 0; }
	public void AddGame_level(int n) {}
	public int GetGameExp() { return 0; }
	public void AddGameExp(int n) {}
	public int GetCurPet() { return 0; }
	public void SetCurPet(int id) {}
	public int[] GetItem_list() { return null; }
	public void AddItemNum(int id, int n) {}
	public bool JianItemNum(int id, int n) { return false; }
	public int getItemArrayCount() { return 0; }
	public int getItemArray(int index) { return 0; }
	public void setItemArray(int index, int n) {}
	public int GetItemNum(int id) { return 0; }
	public int getEquCanDzCount() { return 0; }
	public void setEquCanDz(long id) {}
	public long getEquCanDz(int index) { return 0; }
	public void setGameSkill(int id, bool has) {}
	public bool getGameSkill(int id) { return false; }
	public void setFuShiQian(int n) {}
	public int getFuShiQian() { return 0; }
	public void changeFuShiQian(int n) {}
	public long[] getEquCanDzArray() { return null; }
	public bool chongZhuEqu(long id) { return false; }
	public void AddEqu(long id, int[] values) {}
	public int[] GetEqu(long id) { return null; }
	public long[] GetEquList() { return null; }
	public int GetEquValue(long id, int index) { return 0; }
	public int GetEquListCount() { return 0; }
	public long newEqu(int itemId) { return 0; }
	public void initEquGrid(GameObject grid) {}
	public void deleteEqu(long id) {}
	public bool[] GetMapClock() { return null; }
	public bool GetMapClockById(int mapId) { return false; }
	public void setMapClock(int mapId) {}
	public void LoadGameData() {}
	public void SaveGameData() {}
	public void SaveMenPaiData() {}
	public void SaveGameTaskData() {}
	public void SaveFightClearData() {}
	public void SaveItemData() {}
	public void SaveMoneyData() {}
	public int getFightClearNum(int id) { return 0; }
	public void SetFightClearNum(int id, int n) {}
	public int[] getFightClearArray() { return null; }
	public void setGameTaskBL(int index, int value) {}
	public int getGameTaskBL(int index) { return 0; }
	public void savePetData() {}
	public void loadPetData() {}
	public void PetFangYang(int petId) {}
	public int GetPetFYID() { return 0; }
	public void AddPetLevel(int petId, int n) {}
	public void InitGameTask() {}
	public bool GetIsChaoGuoTaskCount(int index, int count) { return false; }
	public void SaveZhuangbei() {}
	public void LoadZhuangbei() {}
	public void setGuaJi(int minutes) {}
	public bool getGuaJi() { return false; }
	public int getGuaJiShenyu() { return 0; }
	public int GetTask998() { return 0; }
	public int GetTask997() { return 0; }
	public int getGuShiSuiPian(int id) { return 0; }
	public void setGuShiSuiPian(int id, int n) {}
	public void SetMapBackMusic(string bundle, string name, bool loop, int volume) {}
	public void PlayMusic(string bundle, string name) {}
	public void PlayEffect(string bundle, string name) {}
	public void StopEffect() {}
	public void OpenXinShou() {}
	public void OpenRMB() {}
	public void OpenLibaoPanel() {}
	public void OpenBindAccount() {}
	public void setGameBuffAdd(int type, int value, int battles) {}
	public void SaveGDByPrefs() {}
	public void LoadGDByPrefs() {}
	public int LoadGDByPrefsInt(string key) { return 0; }
	public void LoadIntGamedataByPrefs() {}
	public void RemoveAllSaveData() {}
	public void GetServerTime() {}
	public long GetGuangGaoTime() { return 0; }
	public void LoadGameCunDang(string userid) {}
	public void SaveGameCunDang(string userid) {}
	public void ServerHaveGame(string userid) {}
}
