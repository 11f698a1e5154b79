-- The game's own Lua logic whose results FightHuiHe reads (gameMgr is the GameMgrSc).
Game = {}

local FIST = "砂锅般大的小拳拳"

-- Fighter stats by level: base + per level, for attr 1 attack, 3 HP, 4 MP, 5 defence, 6 hit, 7 dodge.
local STATS = { [1] = { 20, 10 }, [3] = { 100, 50 }, [4] = { 50, 20 }, [5] = { 10, 5 }, [6] = { 50, 1 }, [7] = { 20, 1 } }

-- Items: name and bonuses by type (1 attack, 2 defence, 3 dodge, 4 hit, 5 HP, 6 MP).
local ITEMS = {
	[305] = { name = "铁钩", 20 },
	[307] = { name = "青钢剑", 30 },
	[308] = { name = "钢爪", 30 },
	[310] = { name = "松纹剑", 60 },
	[311] = { name = "玄铁爪", 60 },
	[315] = { name = "玉笛", 80, [6] = 100 },
	[316] = { name = "承影剑", 120 },
	[317] = { name = "飞影爪", 120 },
	[318] = { name = "碧玉箫", 120, [6] = 200 },
	[328] = { name = "青冥剑", 150, [3] = 10 },
	[329] = { name = "无名刀", 180, [4] = 10 },
}

-- Enemy voice lines: clip name and caption.
local VOICES = {
	[11] = { "lidongqing", "李冬青：小子，吃我一拳！" },
	[59] = { "qiangdaotoumu", "强盗头目：此山是我开，此树是我栽！" },
}

-- Enemy skills: name, damage buff, MP cost, type (0 = none).
local SKILLS = {
	[12] = { "无名刀法", 1.5, 100, 1 },
	[19] = { "青冥剑诀", 1.4, 80, 1 },
	[59] = { "开山斧", 1.3, 50, 1 },
}

-- Win rewards by fought NPC: exp, money, item id (none when nil).
local REWARDS = {
	[11] = { 120, 50, 305 },
	[48] = { 80, 30 },
	[59] = { 300, 150, 307 },
}

-- A stat of a fighter of the given level.
local function stat(level, attr)
	local s = STATS[attr]
	if not s then return 0 end
	return s[1] + s[2] * level
end

-- The player's stat; HP and MP include the permanent bonuses add_hp and add_mp.
function Game.GetActorFightData1(attr)
	local v = stat(gameMgr:GetGame_level(), attr)
	if attr == 3 then v = v + gameMgr.add_hp end
	if attr == 4 then v = v + gameMgr.add_mp end
	return v
end

-- The stat of a fighter of the given level (kind 1 = an NPC; every kind uses the same table).
function Game.GetActorFightData2(level, kind, attr)
	return stat(level, attr)
end

-- The player's equipment bonus of type t: the sum over every equipment record.
function Game.GetEquSXData(t)
	local list, sum = gameMgr:GetEquList(), 0
	if list then
		for i = 0, list.Length - 1 do sum = sum + gameMgr:GetEquValue(list[i], t) end
	end
	return sum
end

-- An item's bonus of type t; t 99 / 98 give enemy id's voice clip / caption ("" for none).
function Game.GetEquSXDataById(t, id)
	if t == 99 or t == 98 then
		local v = VOICES[id]
		return v and v[t == 99 and 1 or 2] or ""
	end
	local item = ITEMS[id]
	return item and item[t] or 0
end

-- An enemy's skill: name, damage buff, MP cost, type (type 0 = no skill).
function Game.GetEnemyAI(id)
	local s = SKILLS[id]
	if not s then return "", 1, 0, 0 end
	return s[1], s[2], s[3], s[4]
end

-- An item's name ("" when unknown).
function Game.GetItemName(id)
	local item = ITEMS[id]
	return item and item.name or ""
end

-- The name of the player's n-th equipment record's item, or the fist text without one.
function Game.GetActorEquName(n)
	local list = gameMgr:GetEquList()
	if not list or list.Length < n then return FIST end
	local item = ITEMS[gameMgr:GetEquValue(list[n - 1], 0)]
	return item and item.name or FIST
end

-- The fight's end: a win (result 1) grants the rewards, counts the clear and fills the texts.
function Game.DealFightEnd(npc, result, enemyCount)
	gameMgr.fightEnd_StrExp, gameMgr.fightEnd_StrGlod, gameMgr.fightEnd_StrItem = "", "", ""
	if result ~= 1 then return end
	local r = REWARDS[npc] or { 30 * enemyCount, 10 * enemyCount }
	gameMgr:AddGameExp(r[1])
	gameMgr:AddGame_money(r[2])
	gameMgr.fightEnd_StrExp = "经验+" .. r[1]
	gameMgr.fightEnd_StrGlod = "金钱+" .. r[2]
	if r[3] then
		gameMgr:AddItemNum(r[3], 1)
		gameMgr.fightEnd_StrItem = "获得" .. Game.GetItemName(r[3])
	end
	gameMgr:SetFightClearNum(npc, gameMgr:getFightClearNum(npc) + 1)
end
