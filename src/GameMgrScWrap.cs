public partial class GameMgrScWrap
{
	/// <summary>
	/// Publishes GameMgrSc to one Lua state: each RegFunction binds a script-visible name to one
	/// static callback in this class, and each RegVar binds a field name to a getter and a setter.
	/// Scripts find members only by these strings. Changing a string here breaks every script that
	/// uses the old name, even though the C# side still compiles. The string does not have to match
	/// the C# method name; the delegate passed beside it decides what runs.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// Everything registered between this call and EndClass is attached to GameMgrSc. Naming
		// UnityEngine.MonoBehaviour as the base lets scripts also reach members registered for
		// that base type through a GameMgrSc value.
		L.BeginClass(typeof(GameMgrSc), typeof(UnityEngine.MonoBehaviour));
		// Every function below is called from Lua with the instance first. For example,
		// obj:ToDaoJiShiPanel(a, b) puts obj at stack slot 1 and a, b at slots 2 and 3. The
		// argument counts checked in the callbacks include that instance slot.
		L.RegFunction("ToDaoJiShiPanel", new LuaInterface.LuaCSFunction(ToDaoJiShiPanel));
		// The get/set pairs here and below are separate Lua functions, not a property. A script
		// reads with obj:getRmbGlod() and writes with obj:setRmbGlod(v).
		L.RegFunction("getRmbGlod", new LuaInterface.LuaCSFunction(getRmbGlod));
		L.RegFunction("setRmbGlod", new LuaInterface.LuaCSFunction(setRmbGlod));
		L.RegFunction("GetGlodIngot", new LuaInterface.LuaCSFunction(GetGlodIngot));
		L.RegFunction("AddGlodIngot", new LuaInterface.LuaCSFunction(AddGlodIngot));
		L.RegFunction("GetGame_money", new LuaInterface.LuaCSFunction(GetGame_money));
		L.RegFunction("AddGame_money", new LuaInterface.LuaCSFunction(AddGame_money));
		L.RegFunction("GetGame_level", new LuaInterface.LuaCSFunction(GetGame_level));
		L.RegFunction("AddGame_level", new LuaInterface.LuaCSFunction(AddGame_level));
		L.RegFunction("GetGameExp", new LuaInterface.LuaCSFunction(GetGameExp));
		L.RegFunction("AddGameExp", new LuaInterface.LuaCSFunction(AddGameExp));
		L.RegFunction("GetCurPet", new LuaInterface.LuaCSFunction(GetCurPet));
		L.RegFunction("SetCurPet", new LuaInterface.LuaCSFunction(SetCurPet));
		// Functions such as this one hand a whole array back to Lua in one result, while
		// getItemArrayCount, getItemArray and setItemArray further down work on single entries by
		// int index.
		L.RegFunction("GetItem_list", new LuaInterface.LuaCSFunction(GetItem_list));
		L.RegFunction("AddItemNum", new LuaInterface.LuaCSFunction(AddItemNum));
		L.RegFunction("JianItemNum", new LuaInterface.LuaCSFunction(JianItemNum));
		L.RegFunction("getItemArrayCount", new LuaInterface.LuaCSFunction(getItemArrayCount));
		L.RegFunction("getItemArray", new LuaInterface.LuaCSFunction(getItemArray));
		L.RegFunction("setItemArray", new LuaInterface.LuaCSFunction(setItemArray));
		L.RegFunction("GetItemNum", new LuaInterface.LuaCSFunction(GetItemNum));
		// The equipment functions from here to deleteEqu mix index types. Counts and slot indexes
		// cross as int, while the values handled by setEquCanDz, chongZhuEqu, AddEqu, GetEqu,
		// GetEquValue and deleteEqu, and the results of getEquCanDz, newEqu, GetEquList and
		// getEquCanDzArray, cross as 64-bit long.
		L.RegFunction("getEquCanDzCount", new LuaInterface.LuaCSFunction(getEquCanDzCount));
		L.RegFunction("setEquCanDz", new LuaInterface.LuaCSFunction(setEquCanDz));
		L.RegFunction("getEquCanDz", new LuaInterface.LuaCSFunction(getEquCanDz));
		L.RegFunction("setGameSkill", new LuaInterface.LuaCSFunction(setGameSkill));
		L.RegFunction("getGameSkill", new LuaInterface.LuaCSFunction(getGameSkill));
		L.RegFunction("setFuShiQian", new LuaInterface.LuaCSFunction(setFuShiQian));
		L.RegFunction("getFuShiQian", new LuaInterface.LuaCSFunction(getFuShiQian));
		L.RegFunction("changeFuShiQian", new LuaInterface.LuaCSFunction(changeFuShiQian));
		L.RegFunction("getEquCanDzArray", new LuaInterface.LuaCSFunction(getEquCanDzArray));
		L.RegFunction("chongZhuEqu", new LuaInterface.LuaCSFunction(chongZhuEqu));
		L.RegFunction("AddEqu", new LuaInterface.LuaCSFunction(AddEqu));
		L.RegFunction("GetEqu", new LuaInterface.LuaCSFunction(GetEqu));
		L.RegFunction("GetEquList", new LuaInterface.LuaCSFunction(GetEquList));
		L.RegFunction("GetEquValue", new LuaInterface.LuaCSFunction(GetEquValue));
		L.RegFunction("GetEquListCount", new LuaInterface.LuaCSFunction(GetEquListCount));
		L.RegFunction("newEqu", new LuaInterface.LuaCSFunction(newEqu));
		L.RegFunction("initEquGrid", new LuaInterface.LuaCSFunction(initEquGrid));
		L.RegFunction("deleteEqu", new LuaInterface.LuaCSFunction(deleteEqu));
		L.RegFunction("GetMapClock", new LuaInterface.LuaCSFunction(GetMapClock));
		L.RegFunction("GetMapClockById", new LuaInterface.LuaCSFunction(GetMapClockById));
		L.RegFunction("setMapClock", new LuaInterface.LuaCSFunction(setMapClock));
		// The Load/Save functions in this block take no arguments beyond the instance and return
		// nothing to Lua. Whether each one succeeded is therefore not visible to the calling
		// script through this binding.
		L.RegFunction("LoadGameData", new LuaInterface.LuaCSFunction(LoadGameData));
		L.RegFunction("SaveGameData", new LuaInterface.LuaCSFunction(SaveGameData));
		L.RegFunction("SaveMenPaiData", new LuaInterface.LuaCSFunction(SaveMenPaiData));
		L.RegFunction("SaveGameTaskData", new LuaInterface.LuaCSFunction(SaveGameTaskData));
		L.RegFunction("SaveFightClearData", new LuaInterface.LuaCSFunction(SaveFightClearData));
		L.RegFunction("SaveItemData", new LuaInterface.LuaCSFunction(SaveItemData));
		L.RegFunction("SaveMoneyData", new LuaInterface.LuaCSFunction(SaveMoneyData));
		L.RegFunction("getFightClearNum", new LuaInterface.LuaCSFunction(getFightClearNum));
		L.RegFunction("SetFightClearNum", new LuaInterface.LuaCSFunction(SetFightClearNum));
		L.RegFunction("getFightClearArray", new LuaInterface.LuaCSFunction(getFightClearArray));
		L.RegFunction("setGameTaskBL", new LuaInterface.LuaCSFunction(setGameTaskBL));
		L.RegFunction("getGameTaskBL", new LuaInterface.LuaCSFunction(getGameTaskBL));
		L.RegFunction("savePetData", new LuaInterface.LuaCSFunction(savePetData));
		L.RegFunction("loadPetData", new LuaInterface.LuaCSFunction(loadPetData));
		L.RegFunction("PetFangYang", new LuaInterface.LuaCSFunction(PetFangYang));
		L.RegFunction("GetPetFYID", new LuaInterface.LuaCSFunction(GetPetFYID));
		L.RegFunction("AddPetLevel", new LuaInterface.LuaCSFunction(AddPetLevel));
		L.RegFunction("InitGameTask", new LuaInterface.LuaCSFunction(InitGameTask));
		L.RegFunction("GetIsChaoGuoTaskCount", new LuaInterface.LuaCSFunction(GetIsChaoGuoTaskCount));
		L.RegFunction("SaveZhuangbei", new LuaInterface.LuaCSFunction(SaveZhuangbei));
		L.RegFunction("LoadZhuangbei", new LuaInterface.LuaCSFunction(LoadZhuangbei));
		L.RegFunction("setGuaJi", new LuaInterface.LuaCSFunction(setGuaJi));
		L.RegFunction("getGuaJi", new LuaInterface.LuaCSFunction(getGuaJi));
		L.RegFunction("getGuaJiShenyu", new LuaInterface.LuaCSFunction(getGuaJiShenyu));
		L.RegFunction("GetTask998", new LuaInterface.LuaCSFunction(GetTask998));
		L.RegFunction("GetTask997", new LuaInterface.LuaCSFunction(GetTask997));
		L.RegFunction("getGuShiSuiPian", new LuaInterface.LuaCSFunction(getGuShiSuiPian));
		L.RegFunction("setGuShiSuiPian", new LuaInterface.LuaCSFunction(setGuShiSuiPian));
		L.RegFunction("SetMapBackMusic", new LuaInterface.LuaCSFunction(SetMapBackMusic));
		L.RegFunction("PlayMusic", new LuaInterface.LuaCSFunction(PlayMusic));
		L.RegFunction("PlayEffect", new LuaInterface.LuaCSFunction(PlayEffect));
		L.RegFunction("StopEffect", new LuaInterface.LuaCSFunction(StopEffect));
		L.RegFunction("OpenXinShou", new LuaInterface.LuaCSFunction(OpenXinShou));
		L.RegFunction("OpenRMB", new LuaInterface.LuaCSFunction(OpenRMB));
		L.RegFunction("OpenLibaoPanel", new LuaInterface.LuaCSFunction(OpenLibaoPanel));
		L.RegFunction("OpenBindAccount", new LuaInterface.LuaCSFunction(OpenBindAccount));
		L.RegFunction("setGameBuffAdd", new LuaInterface.LuaCSFunction(setGameBuffAdd));
		// The three PlayerPrefs-named loaders differ in shape. LoadGDByPrefs takes nothing and
		// returns nothing, LoadGDByPrefsInt takes a string and returns an int, and
		// LoadIntGamedataByPrefs takes nothing and returns nothing.
		L.RegFunction("SaveGDByPrefs", new LuaInterface.LuaCSFunction(SaveGDByPrefs));
		L.RegFunction("LoadGDByPrefs", new LuaInterface.LuaCSFunction(LoadGDByPrefs));
		L.RegFunction("LoadGDByPrefsInt", new LuaInterface.LuaCSFunction(LoadGDByPrefsInt));
		L.RegFunction("LoadIntGamedataByPrefs", new LuaInterface.LuaCSFunction(LoadIntGamedataByPrefs));
		L.RegFunction("RemoveAllSaveData", new LuaInterface.LuaCSFunction(RemoveAllSaveData));
		L.RegFunction("GetServerTime", new LuaInterface.LuaCSFunction(GetServerTime));
		L.RegFunction("GetGuangGaoTime", new LuaInterface.LuaCSFunction(GetGuangGaoTime));
		L.RegFunction("LoadGameCunDang", new LuaInterface.LuaCSFunction(LoadGameCunDang));
		L.RegFunction("SaveGameCunDang", new LuaInterface.LuaCSFunction(SaveGameCunDang));
		L.RegFunction("ServerHaveGame", new LuaInterface.LuaCSFunction(ServerHaveGame));
		// Lua consults __eq only when both operands of == are userdata (or both tables). A
		// comparison such as obj == nil is therefore decided by Lua itself and never reaches
		// op_Equality.
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(op_Equality));
		// __tostring points at ToLua's shared op_ToString rather than a callback of this class, so
		// tostring(obj) and print(obj) in scripts go through that shared routine.
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// Passing both a getter and a setter makes each field readable and writable. obj.gobj
		// reads through get_gobj and obj.gobj = v writes through set_gobj; the same pattern holds
		// for every RegVar below.
		L.RegVar("gobj", new LuaInterface.LuaCSFunction(get_gobj), new LuaInterface.LuaCSFunction(set_gobj));
		L.RegVar("fightJieguo", new LuaInterface.LuaCSFunction(get_fightJieguo), new LuaInterface.LuaCSFunction(set_fightJieguo));
		L.RegVar("Ayaya", new LuaInterface.LuaCSFunction(get_Ayaya), new LuaInterface.LuaCSFunction(set_Ayaya));
		L.RegVar("BiShaKill", new LuaInterface.LuaCSFunction(get_BiShaKill), new LuaInterface.LuaCSFunction(set_BiShaKill));
		L.RegVar("buyudi", new LuaInterface.LuaCSFunction(get_buyudi), new LuaInterface.LuaCSFunction(set_buyudi));
		L.RegVar("isFirstRun", new LuaInterface.LuaCSFunction(get_isFirstRun), new LuaInterface.LuaCSFunction(set_isFirstRun));
		L.RegVar("game_menpai", new LuaInterface.LuaCSFunction(get_game_menpai), new LuaInterface.LuaCSFunction(set_game_menpai));
		L.RegVar("speedText", new LuaInterface.LuaCSFunction(get_speedText), new LuaInterface.LuaCSFunction(set_speedText));
		L.RegVar("isChuPengEvent", new LuaInterface.LuaCSFunction(get_isChuPengEvent), new LuaInterface.LuaCSFunction(set_isChuPengEvent));
		L.RegVar("curNPC", new LuaInterface.LuaCSFunction(get_curNPC), new LuaInterface.LuaCSFunction(set_curNPC));
		L.RegVar("curTaskIndex", new LuaInterface.LuaCSFunction(get_curTaskIndex), new LuaInterface.LuaCSFunction(set_curTaskIndex));
		L.RegVar("curPlat", new LuaInterface.LuaCSFunction(get_curPlat), new LuaInterface.LuaCSFunction(set_curPlat));
		L.RegVar("actorX", new LuaInterface.LuaCSFunction(get_actorX), new LuaInterface.LuaCSFunction(set_actorX));
		L.RegVar("actorY", new LuaInterface.LuaCSFunction(get_actorY), new LuaInterface.LuaCSFunction(set_actorY));
		L.RegVar("friend_id1", new LuaInterface.LuaCSFunction(get_friend_id1), new LuaInterface.LuaCSFunction(set_friend_id1));
		L.RegVar("friend_id2", new LuaInterface.LuaCSFunction(get_friend_id2), new LuaInterface.LuaCSFunction(set_friend_id2));
		L.RegVar("labActorName", new LuaInterface.LuaCSFunction(get_labActorName), new LuaInterface.LuaCSFunction(set_labActorName));
		L.RegVar("labSex", new LuaInterface.LuaCSFunction(get_labSex), new LuaInterface.LuaCSFunction(set_labSex));
		L.RegVar("headId", new LuaInterface.LuaCSFunction(get_headId), new LuaInterface.LuaCSFunction(set_headId));
		L.RegVar("birthplace", new LuaInterface.LuaCSFunction(get_birthplace), new LuaInterface.LuaCSFunction(set_birthplace));
		L.RegVar("weapon_type", new LuaInterface.LuaCSFunction(get_weapon_type), new LuaInterface.LuaCSFunction(set_weapon_type));
		// Task fields are registered one name at a time. The numbering skips task_id6, task_id9,
		// task_id52 and task_id53, and only the task_id2 group has paired names with an A suffix,
		// so a script using a skipped name is not served by this registration.
		L.RegVar("task_id1", new LuaInterface.LuaCSFunction(get_task_id1), new LuaInterface.LuaCSFunction(set_task_id1));
		L.RegVar("task_id2_1", new LuaInterface.LuaCSFunction(get_task_id2_1), new LuaInterface.LuaCSFunction(set_task_id2_1));
		L.RegVar("task_id2_1A", new LuaInterface.LuaCSFunction(get_task_id2_1A), new LuaInterface.LuaCSFunction(set_task_id2_1A));
		L.RegVar("task_id2_2", new LuaInterface.LuaCSFunction(get_task_id2_2), new LuaInterface.LuaCSFunction(set_task_id2_2));
		L.RegVar("task_id2_2A", new LuaInterface.LuaCSFunction(get_task_id2_2A), new LuaInterface.LuaCSFunction(set_task_id2_2A));
		L.RegVar("task_id2_3", new LuaInterface.LuaCSFunction(get_task_id2_3), new LuaInterface.LuaCSFunction(set_task_id2_3));
		L.RegVar("task_id2_3A", new LuaInterface.LuaCSFunction(get_task_id2_3A), new LuaInterface.LuaCSFunction(set_task_id2_3A));
		L.RegVar("task_id2_4", new LuaInterface.LuaCSFunction(get_task_id2_4), new LuaInterface.LuaCSFunction(set_task_id2_4));
		L.RegVar("task_id2_4A", new LuaInterface.LuaCSFunction(get_task_id2_4A), new LuaInterface.LuaCSFunction(set_task_id2_4A));
		L.RegVar("task_id3", new LuaInterface.LuaCSFunction(get_task_id3), new LuaInterface.LuaCSFunction(set_task_id3));
		L.RegVar("task_id4", new LuaInterface.LuaCSFunction(get_task_id4), new LuaInterface.LuaCSFunction(set_task_id4));
		L.RegVar("task_id5", new LuaInterface.LuaCSFunction(get_task_id5), new LuaInterface.LuaCSFunction(set_task_id5));
		L.RegVar("task_id7", new LuaInterface.LuaCSFunction(get_task_id7), new LuaInterface.LuaCSFunction(set_task_id7));
		L.RegVar("task_id8", new LuaInterface.LuaCSFunction(get_task_id8), new LuaInterface.LuaCSFunction(set_task_id8));
		L.RegVar("task_id10", new LuaInterface.LuaCSFunction(get_task_id10), new LuaInterface.LuaCSFunction(set_task_id10));
		L.RegVar("task_id11", new LuaInterface.LuaCSFunction(get_task_id11), new LuaInterface.LuaCSFunction(set_task_id11));
		L.RegVar("task_id12", new LuaInterface.LuaCSFunction(get_task_id12), new LuaInterface.LuaCSFunction(set_task_id12));
		L.RegVar("task_id13", new LuaInterface.LuaCSFunction(get_task_id13), new LuaInterface.LuaCSFunction(set_task_id13));
		L.RegVar("task_id14", new LuaInterface.LuaCSFunction(get_task_id14), new LuaInterface.LuaCSFunction(set_task_id14));
		L.RegVar("task_id15", new LuaInterface.LuaCSFunction(get_task_id15), new LuaInterface.LuaCSFunction(set_task_id15));
		L.RegVar("task_id16", new LuaInterface.LuaCSFunction(get_task_id16), new LuaInterface.LuaCSFunction(set_task_id16));
		L.RegVar("task_id17", new LuaInterface.LuaCSFunction(get_task_id17), new LuaInterface.LuaCSFunction(set_task_id17));
		L.RegVar("task_id18", new LuaInterface.LuaCSFunction(get_task_id18), new LuaInterface.LuaCSFunction(set_task_id18));
		L.RegVar("task_id19", new LuaInterface.LuaCSFunction(get_task_id19), new LuaInterface.LuaCSFunction(set_task_id19));
		L.RegVar("task_id20", new LuaInterface.LuaCSFunction(get_task_id20), new LuaInterface.LuaCSFunction(set_task_id20));
		L.RegVar("task_id21", new LuaInterface.LuaCSFunction(get_task_id21), new LuaInterface.LuaCSFunction(set_task_id21));
		L.RegVar("task_id22", new LuaInterface.LuaCSFunction(get_task_id22), new LuaInterface.LuaCSFunction(set_task_id22));
		L.RegVar("task_id23", new LuaInterface.LuaCSFunction(get_task_id23), new LuaInterface.LuaCSFunction(set_task_id23));
		L.RegVar("task_id24", new LuaInterface.LuaCSFunction(get_task_id24), new LuaInterface.LuaCSFunction(set_task_id24));
		L.RegVar("task_id25", new LuaInterface.LuaCSFunction(get_task_id25), new LuaInterface.LuaCSFunction(set_task_id25));
		L.RegVar("task_id26", new LuaInterface.LuaCSFunction(get_task_id26), new LuaInterface.LuaCSFunction(set_task_id26));
		L.RegVar("task_id27", new LuaInterface.LuaCSFunction(get_task_id27), new LuaInterface.LuaCSFunction(set_task_id27));
		L.RegVar("task_id28", new LuaInterface.LuaCSFunction(get_task_id28), new LuaInterface.LuaCSFunction(set_task_id28));
		L.RegVar("task_id29", new LuaInterface.LuaCSFunction(get_task_id29), new LuaInterface.LuaCSFunction(set_task_id29));
		L.RegVar("task_id30", new LuaInterface.LuaCSFunction(get_task_id30), new LuaInterface.LuaCSFunction(set_task_id30));
		L.RegVar("task_id30b", new LuaInterface.LuaCSFunction(get_task_id30b), new LuaInterface.LuaCSFunction(set_task_id30b));
		// task_id30 has two extra companions, task_id30b and task_id30Zong, each with its own
		// getter and setter.
		L.RegVar("task_id30Zong", new LuaInterface.LuaCSFunction(get_task_id30Zong), new LuaInterface.LuaCSFunction(set_task_id30Zong));
		L.RegVar("task_id31", new LuaInterface.LuaCSFunction(get_task_id31), new LuaInterface.LuaCSFunction(set_task_id31));
		L.RegVar("task_id32", new LuaInterface.LuaCSFunction(get_task_id32), new LuaInterface.LuaCSFunction(set_task_id32));
		L.RegVar("task_id33", new LuaInterface.LuaCSFunction(get_task_id33), new LuaInterface.LuaCSFunction(set_task_id33));
		L.RegVar("task_id34", new LuaInterface.LuaCSFunction(get_task_id34), new LuaInterface.LuaCSFunction(set_task_id34));
		L.RegVar("task_id35", new LuaInterface.LuaCSFunction(get_task_id35), new LuaInterface.LuaCSFunction(set_task_id35));
		L.RegVar("task_id36", new LuaInterface.LuaCSFunction(get_task_id36), new LuaInterface.LuaCSFunction(set_task_id36));
		L.RegVar("task_id37", new LuaInterface.LuaCSFunction(get_task_id37), new LuaInterface.LuaCSFunction(set_task_id37));
		L.RegVar("task_id38", new LuaInterface.LuaCSFunction(get_task_id38), new LuaInterface.LuaCSFunction(set_task_id38));
		L.RegVar("task_id39", new LuaInterface.LuaCSFunction(get_task_id39), new LuaInterface.LuaCSFunction(set_task_id39));
		L.RegVar("task_id40", new LuaInterface.LuaCSFunction(get_task_id40), new LuaInterface.LuaCSFunction(set_task_id40));
		L.RegVar("task_id41", new LuaInterface.LuaCSFunction(get_task_id41), new LuaInterface.LuaCSFunction(set_task_id41));
		L.RegVar("task_id42", new LuaInterface.LuaCSFunction(get_task_id42), new LuaInterface.LuaCSFunction(set_task_id42));
		L.RegVar("task_id43", new LuaInterface.LuaCSFunction(get_task_id43), new LuaInterface.LuaCSFunction(set_task_id43));
		L.RegVar("task_id44", new LuaInterface.LuaCSFunction(get_task_id44), new LuaInterface.LuaCSFunction(set_task_id44));
		L.RegVar("task_id45", new LuaInterface.LuaCSFunction(get_task_id45), new LuaInterface.LuaCSFunction(set_task_id45));
		L.RegVar("task_id46", new LuaInterface.LuaCSFunction(get_task_id46), new LuaInterface.LuaCSFunction(set_task_id46));
		L.RegVar("task_id47", new LuaInterface.LuaCSFunction(get_task_id47), new LuaInterface.LuaCSFunction(set_task_id47));
		L.RegVar("task_id48", new LuaInterface.LuaCSFunction(get_task_id48), new LuaInterface.LuaCSFunction(set_task_id48));
		L.RegVar("task_id49", new LuaInterface.LuaCSFunction(get_task_id49), new LuaInterface.LuaCSFunction(set_task_id49));
		L.RegVar("task_id50", new LuaInterface.LuaCSFunction(get_task_id50), new LuaInterface.LuaCSFunction(set_task_id50));
		L.RegVar("task_id51", new LuaInterface.LuaCSFunction(get_task_id51), new LuaInterface.LuaCSFunction(set_task_id51));
		L.RegVar("task_id54", new LuaInterface.LuaCSFunction(get_task_id54), new LuaInterface.LuaCSFunction(set_task_id54));
		// The fields from here to time_sjc cover single values, five pets and six buffs. Each name
		// needs its own getter/setter pair because RegVar binds one name at a time.
		L.RegVar("add_mp", new LuaInterface.LuaCSFunction(get_add_mp), new LuaInterface.LuaCSFunction(set_add_mp));
		L.RegVar("add_hp", new LuaInterface.LuaCSFunction(get_add_hp), new LuaInterface.LuaCSFunction(set_add_hp));
		L.RegVar("player_neice_flag", new LuaInterface.LuaCSFunction(get_player_neice_flag), new LuaInterface.LuaCSFunction(set_player_neice_flag));
		L.RegVar("petOs", new LuaInterface.LuaCSFunction(get_petOs), new LuaInterface.LuaCSFunction(set_petOs));
		// Level and name fields exist for pets 1 to 5, but the hg and exp fields below stop at pet
		// 4, so pet5_hg and pet5_exp are not available to scripts.
		L.RegVar("pet1_lv", new LuaInterface.LuaCSFunction(get_pet1_lv), new LuaInterface.LuaCSFunction(set_pet1_lv));
		L.RegVar("pet2_lv", new LuaInterface.LuaCSFunction(get_pet2_lv), new LuaInterface.LuaCSFunction(set_pet2_lv));
		L.RegVar("pet3_lv", new LuaInterface.LuaCSFunction(get_pet3_lv), new LuaInterface.LuaCSFunction(set_pet3_lv));
		L.RegVar("pet4_lv", new LuaInterface.LuaCSFunction(get_pet4_lv), new LuaInterface.LuaCSFunction(set_pet4_lv));
		L.RegVar("pet5_lv", new LuaInterface.LuaCSFunction(get_pet5_lv), new LuaInterface.LuaCSFunction(set_pet5_lv));
		L.RegVar("pet1_Name", new LuaInterface.LuaCSFunction(get_pet1_Name), new LuaInterface.LuaCSFunction(set_pet1_Name));
		L.RegVar("pet2_Name", new LuaInterface.LuaCSFunction(get_pet2_Name), new LuaInterface.LuaCSFunction(set_pet2_Name));
		L.RegVar("pet3_Name", new LuaInterface.LuaCSFunction(get_pet3_Name), new LuaInterface.LuaCSFunction(set_pet3_Name));
		L.RegVar("pet4_Name", new LuaInterface.LuaCSFunction(get_pet4_Name), new LuaInterface.LuaCSFunction(set_pet4_Name));
		L.RegVar("pet5_Name", new LuaInterface.LuaCSFunction(get_pet5_Name), new LuaInterface.LuaCSFunction(set_pet5_Name));
		L.RegVar("pet1_hg", new LuaInterface.LuaCSFunction(get_pet1_hg), new LuaInterface.LuaCSFunction(set_pet1_hg));
		L.RegVar("pet2_hg", new LuaInterface.LuaCSFunction(get_pet2_hg), new LuaInterface.LuaCSFunction(set_pet2_hg));
		L.RegVar("pet3_hg", new LuaInterface.LuaCSFunction(get_pet3_hg), new LuaInterface.LuaCSFunction(set_pet3_hg));
		L.RegVar("pet4_hg", new LuaInterface.LuaCSFunction(get_pet4_hg), new LuaInterface.LuaCSFunction(set_pet4_hg));
		L.RegVar("pet1_exp", new LuaInterface.LuaCSFunction(get_pet1_exp), new LuaInterface.LuaCSFunction(set_pet1_exp));
		L.RegVar("pet2_exp", new LuaInterface.LuaCSFunction(get_pet2_exp), new LuaInterface.LuaCSFunction(set_pet2_exp));
		L.RegVar("pet3_exp", new LuaInterface.LuaCSFunction(get_pet3_exp), new LuaInterface.LuaCSFunction(set_pet3_exp));
		L.RegVar("pet4_exp", new LuaInterface.LuaCSFunction(get_pet4_exp), new LuaInterface.LuaCSFunction(set_pet4_exp));
		L.RegVar("cur_pet_id", new LuaInterface.LuaCSFunction(get_cur_pet_id), new LuaInterface.LuaCSFunction(set_cur_pet_id));
		L.RegVar("fightEnd_StrItem", new LuaInterface.LuaCSFunction(get_fightEnd_StrItem), new LuaInterface.LuaCSFunction(set_fightEnd_StrItem));
		L.RegVar("fightEnd_StrGlod", new LuaInterface.LuaCSFunction(get_fightEnd_StrGlod), new LuaInterface.LuaCSFunction(set_fightEnd_StrGlod));
		L.RegVar("fightEnd_StrExp", new LuaInterface.LuaCSFunction(get_fightEnd_StrExp), new LuaInterface.LuaCSFunction(set_fightEnd_StrExp));
		// The buff fields come as six kinds (HP, MP, ATK, DEF, MZ, SB), each with a _time and a
		// _value field registered separately. Adding a kind means registering both names.
		L.RegVar("gameBuff_HP_time", new LuaInterface.LuaCSFunction(get_gameBuff_HP_time), new LuaInterface.LuaCSFunction(set_gameBuff_HP_time));
		L.RegVar("gameBuff_MP_time", new LuaInterface.LuaCSFunction(get_gameBuff_MP_time), new LuaInterface.LuaCSFunction(set_gameBuff_MP_time));
		L.RegVar("gameBuff_ATK_time", new LuaInterface.LuaCSFunction(get_gameBuff_ATK_time), new LuaInterface.LuaCSFunction(set_gameBuff_ATK_time));
		L.RegVar("gameBuff_DEF_time", new LuaInterface.LuaCSFunction(get_gameBuff_DEF_time), new LuaInterface.LuaCSFunction(set_gameBuff_DEF_time));
		L.RegVar("gameBuff_MZ_time", new LuaInterface.LuaCSFunction(get_gameBuff_MZ_time), new LuaInterface.LuaCSFunction(set_gameBuff_MZ_time));
		L.RegVar("gameBuff_SB_time", new LuaInterface.LuaCSFunction(get_gameBuff_SB_time), new LuaInterface.LuaCSFunction(set_gameBuff_SB_time));
		L.RegVar("gameBuff_HP_value", new LuaInterface.LuaCSFunction(get_gameBuff_HP_value), new LuaInterface.LuaCSFunction(set_gameBuff_HP_value));
		L.RegVar("gameBuff_MP_value", new LuaInterface.LuaCSFunction(get_gameBuff_MP_value), new LuaInterface.LuaCSFunction(set_gameBuff_MP_value));
		L.RegVar("gameBuff_ATK_value", new LuaInterface.LuaCSFunction(get_gameBuff_ATK_value), new LuaInterface.LuaCSFunction(set_gameBuff_ATK_value));
		L.RegVar("gameBuff_DEF_value", new LuaInterface.LuaCSFunction(get_gameBuff_DEF_value), new LuaInterface.LuaCSFunction(set_gameBuff_DEF_value));
		L.RegVar("gameBuff_MZ_value", new LuaInterface.LuaCSFunction(get_gameBuff_MZ_value), new LuaInterface.LuaCSFunction(set_gameBuff_MZ_value));
		L.RegVar("gameBuff_SB_value", new LuaInterface.LuaCSFunction(get_gameBuff_SB_value), new LuaInterface.LuaCSFunction(set_gameBuff_SB_value));
		L.RegVar("time_sjc", new LuaInterface.LuaCSFunction(get_time_sjc), new LuaInterface.LuaCSFunction(set_time_sjc));
		// EndClass must pair with the BeginClass above. Any member meant for GameMgrSc has to be
		// registered before this call.
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback marks this static method as a native callback of the LuaCSFunction
	/// delegate type. Ahead-of-time platforms such as IL2CPP need that attribute to call a managed
	/// method from native Lua code. The int returned is the number of results left on the Lua
	/// stack.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ToDaoJiShiPanel(System.IntPtr L)
	{
		// Every step sits in the try so that any exception is turned into a Lua error by the
		// catch, instead of unwinding through native Lua frames. This covers a failed argument
		// check, a bad cast or an exception thrown by the game method.
		try
		{
			// Exactly three stack values are required: the instance and two numbers.
			// obj:ToDaoJiShiPanel(10) has only two values, so it fails here before the game method
			// runs.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			// CheckObject verifies that slot 1 holds a GameMgrSc. Calling with a dot,
			// obj.ToDaoJiShiPanel(10, 20), shifts everything left by one, so slot 1 holds 10 and
			// the call fails at this check or at the count check.
			GameMgrSc obj = (GameMgrSc)LuaInterface.ToLua.CheckObject(L, 1, typeof(GameMgrSc));
			// luaL_checknumber returns a double, and the cast truncates toward zero, so 5.9
			// becomes 5 and -5.9 becomes -5. A value outside the int range yields an unspecified
			// int in C#'s default unchecked context.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			// The two numbers are passed in stack order, slot 2 as the first parameter and slot 3
			// as the second.
			obj.ToDaoJiShiPanel(arg0,arg1);
			// Returning 0 tells Lua that no results were pushed, so local x =
			// obj:ToDaoJiShiPanel(1, 2) leaves x nil.
			return 0;
		}
		catch(System.Exception e)
		{
			// The exception is handed to ToLua, which reports it to the calling script as a Lua
			// error. The value it returns is passed straight back as this callback's result.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns one Lua number built from a float. lua_pushnumber widens the float to a double, so
	/// float rounding shows through: a stored 0.1f reaches Lua as about 0.100000001490116.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int getRmbGlod(System.IntPtr L)
	{
		try
		{
			// The count check counts only the instance. obj:getRmbGlod(5) fails rather than
			// ignoring the extra argument.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GameMgrSc obj = (GameMgrSc)LuaInterface.ToLua.CheckObject(L, 1, typeof(GameMgrSc));
			System.Single o = obj.getRmbGlod();
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			// One result is on the stack, so a Lua caller can write local g = obj:getRmbGlod().
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes one number and passes it to the game method as a float.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int setRmbGlod(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			GameMgrSc obj = (GameMgrSc)LuaInterface.ToLua.CheckObject(L, 1, typeof(GameMgrSc));
			// The double from Lua is narrowed to float. Integers above 2^24 are no longer all
			// exact, for example 16777217 is stored as 16777216, and fractions keep only about
			// seven significant digits.
			System.Single arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.setRmbGlod(arg0);
			// No result is pushed, so scripts that need the stored value must call getRmbGlod
			// afterwards.
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Like getRmbGlod, this reads a float and pushes it as a Lua number, so it shows the same
	/// float-to-double rounding.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetGlodIngot(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GameMgrSc obj = (GameMgrSc)LuaInterface.ToLua.CheckObject(L, 1, typeof(GameMgrSc));
			System.Single o = obj.GetGlodIngot();
			// The float is widened to a double; no integer rounding is applied on the way out.
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Passes an int amount to obj.AddGlodIngot. Nothing here keeps the total from going below
	/// zero, and any such limit would sit inside that method.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int AddGlodIngot(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			GameMgrSc obj = (GameMgrSc)LuaInterface.ToLua.CheckObject(L, 1, typeof(GameMgrSc));
			// Fractional amounts truncate toward zero: 2.5 adds 2, and both -0.5 and 0.5 arrive as
			// 0, so an amount with magnitude below one changes nothing.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.AddGlodIngot(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes an int result. Every int fits exactly in a Lua number, so nothing is lost on the way
	/// out.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetGame_money(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GameMgrSc obj = (GameMgrSc)LuaInterface.ToLua.CheckObject(L, 1, typeof(GameMgrSc));
			int o = obj.GetGame_money();
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes one number as the amount and returns nothing. The amount goes through the same
	/// truncating double-to-int cast as the other int arguments.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int AddGame_money(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			GameMgrSc obj = (GameMgrSc)LuaInterface.ToLua.CheckObject(L, 1, typeof(GameMgrSc));
			// A Lua value such as 1e10 is outside the int range, so the cast gives an unspecified
			// int rather than an error.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.AddGame_money(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads the level as an int and returns it as one result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetGame_level(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GameMgrSc obj = (GameMgrSc)LuaInterface.ToLua.CheckObject(L, 1, typeof(GameMgrSc));
			int o = obj.GetGame_level();
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same shape as AddGame_money, one truncated int passed on with no result returned. Any level
	/// cap or validation is up to the game method.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int AddGame_level(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			GameMgrSc obj = (GameMgrSc)LuaInterface.ToLua.CheckObject(L, 1, typeof(GameMgrSc));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.AddGame_level(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns the current experience value as an int result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetGameExp(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GameMgrSc obj = (GameMgrSc)LuaInterface.ToLua.CheckObject(L, 1, typeof(GameMgrSc));
			int o = obj.GetGameExp();
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes one int amount; 12.7 from Lua becomes 12 before it reaches the game method.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int AddGameExp(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			GameMgrSc obj = (GameMgrSc)LuaInterface.ToLua.CheckObject(L, 1, typeof(GameMgrSc));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.AddGameExp(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns an int selector for the current pet as one result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetCurPet(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GameMgrSc obj = (GameMgrSc)LuaInterface.ToLua.CheckObject(L, 1, typeof(GameMgrSc));
			int o = obj.GetCurPet();
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pairs with GetCurPet. The int written here is what a later GetCurPet returns only if the
	/// game method stores it unchanged, which this binding does not check.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetCurPet(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			GameMgrSc obj = (GameMgrSc)LuaInterface.ToLua.CheckObject(L, 1, typeof(GameMgrSc));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.SetCurPet(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns the game method's int array as a single result, pushed through ToLua's array
	/// overload rather than as separate values.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetItem_list(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GameMgrSc obj = (GameMgrSc)LuaInterface.ToLua.CheckObject(L, 1, typeof(GameMgrSc));
			int[] o = obj.GetItem_list();
			// The array is pushed as one value, so the caller receives one object and not a
			// multiple return.
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes two ints in slots 2 and 3. obj:AddItemNum(7, 3) gives arg0 = 7 and arg1 = 3.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int AddItemNum(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			GameMgrSc obj = (GameMgrSc)LuaInterface.ToLua.CheckObject(L, 1, typeof(GameMgrSc));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			// Both parameters are ints, so swapped arguments pass every check in this callback.
			// Callers must keep the order themselves.
			obj.AddItemNum(arg0,arg1);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes the same two-int shape as AddItemNum but returns a bool, so scripts can branch on the
	/// outcome.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int JianItemNum(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			GameMgrSc obj = (GameMgrSc)LuaInterface.ToLua.CheckObject(L, 1, typeof(GameMgrSc));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			bool o = obj.JianItemNum(arg0,arg1);
			// lua_pushboolean pushes a real Lua boolean; false here is Lua false, not 0.
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns the element count of the item array as an int.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int getItemArrayCount(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GameMgrSc obj = (GameMgrSc)LuaInterface.ToLua.CheckObject(L, 1, typeof(GameMgrSc));
			int o = obj.getItemArrayCount();
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads one element at an int index given in slot 2. The index is passed through unchanged, so
	/// whatever base the game method uses (0 or 1) applies as it is.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int getItemArray(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			GameMgrSc obj = (GameMgrSc)LuaInterface.ToLua.CheckObject(L, 1, typeof(GameMgrSc));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int o = obj.getItemArray(arg0);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Writes one element: slot 2 is passed as the first int and slot 3 as the second, with no
	/// range check in this callback.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int setItemArray(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			GameMgrSc obj = (GameMgrSc)LuaInterface.ToLua.CheckObject(L, 1, typeof(GameMgrSc));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			obj.setItemArray(arg0,arg1);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes one int key and returns one int. Since it uses the same int path as getItemArray,
	/// fractional keys are truncated first.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetItemNum(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			GameMgrSc obj = (GameMgrSc)LuaInterface.ToLua.CheckObject(L, 1, typeof(GameMgrSc));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int o = obj.GetItemNum(arg0);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns an int count for the long-valued entries served by getEquCanDz and getEquCanDzArray.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int getEquCanDzCount(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GameMgrSc obj = (GameMgrSc)LuaInterface.ToLua.CheckObject(L, 1, typeof(GameMgrSc));
			int o = obj.getEquCanDzCount();
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes one 64-bit value. This is the first callback here that reads through tolua_checkint64
	/// instead of luaL_checknumber.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int setEquCanDz(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			GameMgrSc obj = (GameMgrSc)LuaInterface.ToLua.CheckObject(L, 1, typeof(GameMgrSc));
			// The argument is read as a 64-bit integer rather than as a double cast to int, so
			// long values are not truncated to 32 bits.
			long arg0 = LuaInterface.LuaDLL.tolua_checkint64(L, 2);
			obj.setEquCanDz(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes an int index and returns a long, so the types differ on the way in and out.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int getEquCanDz(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			GameMgrSc obj = (GameMgrSc)LuaInterface.ToLua.CheckObject(L, 1, typeof(GameMgrSc));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			long o = obj.getEquCanDz(arg0);
			// The long is pushed through ToLua's 64-bit path. A plain lua_pushnumber would go
			// through a double and could round values above 2^53, for example 2^53 + 1.
			LuaInterface.LuaDLL.tolua_pushint64(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes an int key in slot 2 and a boolean flag in slot 3; the count check of 3 includes the
	/// instance.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int setGameSkill(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			GameMgrSc obj = (GameMgrSc)LuaInterface.ToLua.CheckObject(L, 1, typeof(GameMgrSc));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// Slot 3 goes through a boolean check, not Lua truthiness, so scripts should pass true
			// or false rather than relying on values such as 1 or nil.
			bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
			obj.setGameSkill(arg0,arg1);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns the bool stored under an int key as a Lua boolean.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int getGameSkill(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			GameMgrSc obj = (GameMgrSc)LuaInterface.ToLua.CheckObject(L, 1, typeof(GameMgrSc));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			bool o = obj.getGameSkill(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes one int and returns nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int setFuShiQian(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			GameMgrSc obj = (GameMgrSc)LuaInterface.ToLua.CheckObject(L, 1, typeof(GameMgrSc));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.setFuShiQian(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns one int with no arguments beyond the instance.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int getFuShiQian(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GameMgrSc obj = (GameMgrSc)LuaInterface.ToLua.CheckObject(L, 1, typeof(GameMgrSc));
			int o = obj.getFuShiQian();
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same int-in, nothing-out shape as setFuShiQian. The difference between the two lies in the
	/// game methods they call, which this binding does not constrain.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int changeFuShiQian(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			GameMgrSc obj = (GameMgrSc)LuaInterface.ToLua.CheckObject(L, 1, typeof(GameMgrSc));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.changeFuShiQian(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns the whole long[] as one result; it is the array form of what getEquCanDz reads one
	/// index at a time.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int getEquCanDzArray(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GameMgrSc obj = (GameMgrSc)LuaInterface.ToLua.CheckObject(L, 1, typeof(GameMgrSc));
			long[] o = obj.getEquCanDzArray();
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a 64-bit value and returns a bool, so scripts can tell from the result whether the
	/// operation applied.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int chongZhuEqu(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			GameMgrSc obj = (GameMgrSc)LuaInterface.ToLua.CheckObject(L, 1, typeof(GameMgrSc));
			long arg0 = LuaInterface.LuaDLL.tolua_checkint64(L, 2);
			// The bool comes straight from the game method; this callback adds no checks of its
			// own.
			bool o = obj.chongZhuEqu(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a 64-bit value in slot 2 and an int array in slot 3; the count of 3 includes the
	/// instance.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int AddEqu(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			GameMgrSc obj = (GameMgrSc)LuaInterface.ToLua.CheckObject(L, 1, typeof(GameMgrSc));
			// Read through the 64-bit path, so values produced by newEqu can be passed back
			// without losing precision.
			long arg0 = LuaInterface.LuaDLL.tolua_checkint64(L, 2);
			// CheckNumberArray<int> reads slot 3 as an int array. A value it cannot convert raises
			// an exception, which the catch turns into a Lua error.
			int[] arg1 = LuaInterface.ToLua.CheckNumberArray<int>(L, 3);
			obj.AddEqu(arg0,arg1);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a 64-bit key and returns the int array the game method gives for it, pushed as a
	/// single result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetEqu(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			GameMgrSc obj = (GameMgrSc)LuaInterface.ToLua.CheckObject(L, 1, typeof(GameMgrSc));
			long arg0 = LuaInterface.LuaDLL.tolua_checkint64(L, 2);
			int[] o = obj.GetEqu(arg0);
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns a long[] as one result; GetEquListCount gives the matching count as an int.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetEquList(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GameMgrSc obj = (GameMgrSc)LuaInterface.ToLua.CheckObject(L, 1, typeof(GameMgrSc));
			long[] o = obj.GetEquList();
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a 64-bit key in slot 2 and an int selector in slot 3, and returns one int.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetEquValue(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			GameMgrSc obj = (GameMgrSc)LuaInterface.ToLua.CheckObject(L, 1, typeof(GameMgrSc));
			long arg0 = LuaInterface.LuaDLL.tolua_checkint64(L, 2);
			// Only slot 3 goes through the truncating double-to-int cast; slot 2 keeps the full 64
			// bits.
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			int o = obj.GetEquValue(arg0,arg1);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns the count as an int with no arguments beyond the instance.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetEquListCount(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GameMgrSc obj = (GameMgrSc)LuaInterface.ToLua.CheckObject(L, 1, typeof(GameMgrSc));
			int o = obj.GetEquListCount();
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes an int and returns a long. The result is pushed through the 64-bit path so that it can
	/// be passed exactly to GetEqu, chongZhuEqu or deleteEqu later.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int newEqu(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			GameMgrSc obj = (GameMgrSc)LuaInterface.ToLua.CheckObject(L, 1, typeof(GameMgrSc));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			long o = obj.newEqu(arg0);
			LuaInterface.LuaDLL.tolua_pushint64(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a UnityEngine.GameObject in slot 2 and returns nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int initEquGrid(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			GameMgrSc obj = (GameMgrSc)LuaInterface.ToLua.CheckObject(L, 1, typeof(GameMgrSc));
			// CheckUnityObject checks that slot 2 is a GameObject; passing some other object type
			// or a number fails here.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.GameObject));
			obj.initEquGrid(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes the 64-bit value of the entry to remove and returns nothing. A script cannot tell from
	/// this call whether anything was removed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int deleteEqu(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			GameMgrSc obj = (GameMgrSc)LuaInterface.ToLua.CheckObject(L, 1, typeof(GameMgrSc));
			long arg0 = LuaInterface.LuaDLL.tolua_checkint64(L, 2);
			obj.deleteEqu(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns the whole bool[] as one result; GetMapClockById reads one entry by int.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetMapClock(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GameMgrSc obj = (GameMgrSc)LuaInterface.ToLua.CheckObject(L, 1, typeof(GameMgrSc));
			bool[] o = obj.GetMapClock();
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes an int and returns a Lua boolean.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetMapClockById(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			GameMgrSc obj = (GameMgrSc)LuaInterface.ToLua.CheckObject(L, 1, typeof(GameMgrSc));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			bool o = obj.GetMapClockById(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes one int and returns nothing. It does not take a bool, so the value it writes is
	/// decided by the game method and not by the script.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int setMapClock(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			GameMgrSc obj = (GameMgrSc)LuaInterface.ToLua.CheckObject(L, 1, typeof(GameMgrSc));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.setMapClock(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Calls the game load routine with no arguments and no result. Any ordering between this and
	/// the other load and save functions is up to the scripts.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int LoadGameData(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GameMgrSc obj = (GameMgrSc)LuaInterface.ToLua.CheckObject(L, 1, typeof(GameMgrSc));
			obj.LoadGameData();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the instance. SaveGameData and the narrower Save functions after it are separate
	/// calls, and this binding does not chain them.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SaveGameData(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GameMgrSc obj = (GameMgrSc)LuaInterface.ToLua.CheckObject(L, 1, typeof(GameMgrSc));
			obj.SaveGameData();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same no-argument, no-result shape as SaveGameData, aimed at a single game method.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SaveMenPaiData(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GameMgrSc obj = (GameMgrSc)LuaInterface.ToLua.CheckObject(L, 1, typeof(GameMgrSc));
			obj.SaveMenPaiData();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the instance and returns nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SaveGameTaskData(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GameMgrSc obj = (GameMgrSc)LuaInterface.ToLua.CheckObject(L, 1, typeof(GameMgrSc));
			obj.SaveGameTaskData();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the instance and returns nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SaveFightClearData(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GameMgrSc obj = (GameMgrSc)LuaInterface.ToLua.CheckObject(L, 1, typeof(GameMgrSc));
			obj.SaveFightClearData();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the instance and returns nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SaveItemData(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GameMgrSc obj = (GameMgrSc)LuaInterface.ToLua.CheckObject(L, 1, typeof(GameMgrSc));
			obj.SaveItemData();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the instance; nothing is pushed, so the Lua call yields no values.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SaveMoneyData(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GameMgrSc obj = (GameMgrSc)LuaInterface.ToLua.CheckObject(L, 1, typeof(GameMgrSc));
			obj.SaveMoneyData();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes an int key and returns an int count.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int getFightClearNum(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			GameMgrSc obj = (GameMgrSc)LuaInterface.ToLua.CheckObject(L, 1, typeof(GameMgrSc));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int o = obj.getFightClearNum(arg0);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes two ints, key first and value second by the order of slots 2 and 3, and returns
	/// nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetFightClearNum(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			GameMgrSc obj = (GameMgrSc)LuaInterface.ToLua.CheckObject(L, 1, typeof(GameMgrSc));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			obj.SetFightClearNum(arg0,arg1);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns the int array as one result, the bulk form of getFightClearNum.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int getFightClearArray(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GameMgrSc obj = (GameMgrSc)LuaInterface.ToLua.CheckObject(L, 1, typeof(GameMgrSc));
			int[] o = obj.getFightClearArray();
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes two ints; obj:setGameTaskBL(4, 1) passes arg0 = 4 and arg1 = 1.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int setGameTaskBL(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			GameMgrSc obj = (GameMgrSc)LuaInterface.ToLua.CheckObject(L, 1, typeof(GameMgrSc));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			obj.setGameTaskBL(arg0,arg1);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes an int key and returns an int, mirroring the first argument of setGameTaskBL.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int getGameTaskBL(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			GameMgrSc obj = (GameMgrSc)LuaInterface.ToLua.CheckObject(L, 1, typeof(GameMgrSc));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int o = obj.getGameTaskBL(arg0);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the instance and returns nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int savePetData(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GameMgrSc obj = (GameMgrSc)LuaInterface.ToLua.CheckObject(L, 1, typeof(GameMgrSc));
			obj.savePetData();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the instance and returns nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int loadPetData(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GameMgrSc obj = (GameMgrSc)LuaInterface.ToLua.CheckObject(L, 1, typeof(GameMgrSc));
			obj.loadPetData();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes one int and returns nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int PetFangYang(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			GameMgrSc obj = (GameMgrSc)LuaInterface.ToLua.CheckObject(L, 1, typeof(GameMgrSc));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.PetFangYang(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns one int with no arguments beyond the instance.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetPetFYID(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GameMgrSc obj = (GameMgrSc)LuaInterface.ToLua.CheckObject(L, 1, typeof(GameMgrSc));
			int o = obj.GetPetFYID();
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes two ints and returns nothing. Both go through the truncating cast, so 1.5 in either
	/// slot becomes 1.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int AddPetLevel(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			GameMgrSc obj = (GameMgrSc)LuaInterface.ToLua.CheckObject(L, 1, typeof(GameMgrSc));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			obj.AddPetLevel(arg0,arg1);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the instance and returns nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int InitGameTask(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GameMgrSc obj = (GameMgrSc)LuaInterface.ToLua.CheckObject(L, 1, typeof(GameMgrSc));
			obj.InitGameTask();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes two ints and returns a Lua boolean, so scripts use it as a test rather than reading a
	/// count.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetIsChaoGuoTaskCount(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			GameMgrSc obj = (GameMgrSc)LuaInterface.ToLua.CheckObject(L, 1, typeof(GameMgrSc));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			bool o = obj.GetIsChaoGuoTaskCount(arg0,arg1);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the instance and returns nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SaveZhuangbei(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GameMgrSc obj = (GameMgrSc)LuaInterface.ToLua.CheckObject(L, 1, typeof(GameMgrSc));
			obj.SaveZhuangbei();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the instance and returns nothing; it pairs by name with SaveZhuangbei.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int LoadZhuangbei(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GameMgrSc obj = (GameMgrSc)LuaInterface.ToLua.CheckObject(L, 1, typeof(GameMgrSc));
			obj.LoadZhuangbei();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes an int, while getGuaJi returns a bool, so the setter and getter here do not share a
	/// value type.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int setGuaJi(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			GameMgrSc obj = (GameMgrSc)LuaInterface.ToLua.CheckObject(L, 1, typeof(GameMgrSc));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.setGuaJi(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns a Lua boolean with no arguments beyond the instance.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int getGuaJi(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GameMgrSc obj = (GameMgrSc)LuaInterface.ToLua.CheckObject(L, 1, typeof(GameMgrSc));
			bool o = obj.getGuaJi();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns one int with no arguments beyond the instance.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int getGuaJiShenyu(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GameMgrSc obj = (GameMgrSc)LuaInterface.ToLua.CheckObject(L, 1, typeof(GameMgrSc));
			int o = obj.getGuaJiShenyu();
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns one int with no arguments beyond the instance.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetTask998(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GameMgrSc obj = (GameMgrSc)LuaInterface.ToLua.CheckObject(L, 1, typeof(GameMgrSc));
			int o = obj.GetTask998();
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same shape as GetTask998: only the instance in, one int out.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetTask997(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GameMgrSc obj = (GameMgrSc)LuaInterface.ToLua.CheckObject(L, 1, typeof(GameMgrSc));
			int o = obj.GetTask997();
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes an int key and returns an int.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int getGuShiSuiPian(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			GameMgrSc obj = (GameMgrSc)LuaInterface.ToLua.CheckObject(L, 1, typeof(GameMgrSc));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int o = obj.getGuShiSuiPian(arg0);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes two ints, slot 2 then slot 3, and returns nothing; it mirrors getGuShiSuiPian with an
	/// extra value argument.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int setGuShiSuiPian(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			GameMgrSc obj = (GameMgrSc)LuaInterface.ToLua.CheckObject(L, 1, typeof(GameMgrSc));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			obj.setGuShiSuiPian(arg0,arg1);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The largest argument list here: the count of 5 covers the instance, two strings, a boolean
	/// and an int.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetMapBackMusic(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 5);
			GameMgrSc obj = (GameMgrSc)LuaInterface.ToLua.CheckObject(L, 1, typeof(GameMgrSc));
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			string arg1 = LuaInterface.ToLua.CheckString(L, 3);
			// Slot 4 must be a real boolean, and slot 5 is truncated to int like the other numeric
			// arguments.
			bool arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
			int arg3 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
			obj.SetMapBackMusic(arg0,arg1,arg2,arg3);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes two strings in slots 2 and 3 and returns nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int PlayMusic(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			GameMgrSc obj = (GameMgrSc)LuaInterface.ToLua.CheckObject(L, 1, typeof(GameMgrSc));
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			string arg1 = LuaInterface.ToLua.CheckString(L, 3);
			obj.PlayMusic(arg0,arg1);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same two-string shape as PlayMusic, forwarded to a different game method.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int PlayEffect(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			GameMgrSc obj = (GameMgrSc)LuaInterface.ToLua.CheckObject(L, 1, typeof(GameMgrSc));
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			string arg1 = LuaInterface.ToLua.CheckString(L, 3);
			obj.PlayEffect(arg0,arg1);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the instance; there is no argument to choose which effect stops.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int StopEffect(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GameMgrSc obj = (GameMgrSc)LuaInterface.ToLua.CheckObject(L, 1, typeof(GameMgrSc));
			obj.StopEffect();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the instance and returns nothing, as do the other Open functions up to
	/// OpenBindAccount.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int OpenXinShou(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GameMgrSc obj = (GameMgrSc)LuaInterface.ToLua.CheckObject(L, 1, typeof(GameMgrSc));
			obj.OpenXinShou();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the instance and returns nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int OpenRMB(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GameMgrSc obj = (GameMgrSc)LuaInterface.ToLua.CheckObject(L, 1, typeof(GameMgrSc));
			obj.OpenRMB();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the instance and returns nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int OpenLibaoPanel(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GameMgrSc obj = (GameMgrSc)LuaInterface.ToLua.CheckObject(L, 1, typeof(GameMgrSc));
			obj.OpenLibaoPanel();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the instance and returns nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int OpenBindAccount(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GameMgrSc obj = (GameMgrSc)LuaInterface.ToLua.CheckObject(L, 1, typeof(GameMgrSc));
			obj.OpenBindAccount();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes three ints, so the count check expects 4 values including the instance.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int setGameBuffAdd(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			GameMgrSc obj = (GameMgrSc)LuaInterface.ToLua.CheckObject(L, 1, typeof(GameMgrSc));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			// The three ints go in slot order. obj:setGameBuffAdd(1, 30, 5) passes 1, 30 and 5 in
			// that order.
			obj.setGameBuffAdd(arg0,arg1,arg2);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the instance and returns nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SaveGDByPrefs(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GameMgrSc obj = (GameMgrSc)LuaInterface.ToLua.CheckObject(L, 1, typeof(GameMgrSc));
			obj.SaveGDByPrefs();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the instance and returns nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int LoadGDByPrefs(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GameMgrSc obj = (GameMgrSc)LuaInterface.ToLua.CheckObject(L, 1, typeof(GameMgrSc));
			obj.LoadGDByPrefs();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The only loader here that returns a value: a string key goes in and one int comes back.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int LoadGDByPrefsInt(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			GameMgrSc obj = (GameMgrSc)LuaInterface.ToLua.CheckObject(L, 1, typeof(GameMgrSc));
			// The key is read as a string from slot 2 and passed unchanged to the game method.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			int o = obj.LoadGDByPrefsInt(arg0);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the instance and returns nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int LoadIntGamedataByPrefs(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GameMgrSc obj = (GameMgrSc)LuaInterface.ToLua.CheckObject(L, 1, typeof(GameMgrSc));
			obj.LoadIntGamedataByPrefs();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the instance and returns nothing. The binding has no confirmation step, so a
	/// single Lua call reaches the game method directly.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int RemoveAllSaveData(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GameMgrSc obj = (GameMgrSc)LuaInterface.ToLua.CheckObject(L, 1, typeof(GameMgrSc));
			obj.RemoveAllSaveData();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the instance, and although the name begins with Get, nothing is pushed back.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetServerTime(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GameMgrSc obj = (GameMgrSc)LuaInterface.ToLua.CheckObject(L, 1, typeof(GameMgrSc));
			obj.GetServerTime();
			// Returning 0 means local t = obj:GetServerTime() leaves t nil. A script that needs
			// the time has to read it some other way.
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns a long through the 64-bit push, so large values reach Lua without double rounding.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetGuangGaoTime(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GameMgrSc obj = (GameMgrSc)LuaInterface.ToLua.CheckObject(L, 1, typeof(GameMgrSc));
			long o = obj.GetGuangGaoTime();
			LuaInterface.LuaDLL.tolua_pushint64(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes one string and returns nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int LoadGameCunDang(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			GameMgrSc obj = (GameMgrSc)LuaInterface.ToLua.CheckObject(L, 1, typeof(GameMgrSc));
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.LoadGameCunDang(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes one string and returns nothing, the same shape as LoadGameCunDang.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SaveGameCunDang(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			GameMgrSc obj = (GameMgrSc)LuaInterface.ToLua.CheckObject(L, 1, typeof(GameMgrSc));
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.SaveGameCunDang(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes one string and pushes no result, so the Lua caller gets nothing back from this call.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ServerHaveGame(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			GameMgrSc obj = (GameMgrSc)LuaInterface.ToLua.CheckObject(L, 1, typeof(GameMgrSc));
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.ServerHaveGame(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// This is the __eq metamethod registered above. It takes the two compared values rather than
	/// an instance plus arguments, so slot 1 is the left operand of == and slot 2 the right one.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// ToObject is used instead of CheckObject, so no GameMgrSc type check happens here. A
			// value that is not a UnityEngine.Object makes the cast throw, and the catch reports
			// that as a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// This uses UnityEngine.Object's == operator, not reference equality. Two references
			// to one object are equal, and a destroyed object compares equal to null and to
			// another destroyed object.
			bool o = arg0 == arg1;
			// The result is pushed as a Lua boolean, which Lua then uses as the value of the ==
			// expression.
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
