/*
 * Supplies battle narration as plain strings with the tokens still in place for the caller to
 * substitute. Skill descriptions and names are chosen by sect number and skill number. Body-part,
 * damage-result and condition phrases are chosen by a graded number. Attack and dodge lines are
 * drawn at random from small arrays. Attack lines begin with a newline and end without
 * punctuation, so a damage-result, dodge or block fragment, each led by a Chinese comma, can be
 * appended to finish the sentence. A number outside a table falls back to a generic text instead
 * of failing.
 */
using UnityEngine;

/// <summary>
/// Battle narration texts; FightHuiHe replaces the tokens N1 (actor), N2 (target), SW (weapon) and BW/BW1/BW2/BW3/BW5 (body parts).
/// </summary>
public class FightStringSrc
{
	// 门派技能描述。1、3号由FightHuiHe直接拼接，故自带换行；2、4、5、6、7号调用处已加换行。
	public static string GetSkillMiaoShu(int menpai, int n){
		// Skills 6 and 7 are tested before the sect, so every sect, including an unknown one, gets
		// the same text for them.
		if (n == 6){
			return "N1盘膝而坐，施展回春术，吐故纳新，身上的伤势渐渐好转。";
		}
		if (n == 7){
			return "N1施展秋风落叶，身形如秋风过林，招式如落叶纷飞，逐一扫向每一个敌人。";
		}
		// For sects 1 to 3, an n with no case falls out of the switch to the generic texts below.
		// For example, menpai 1 with n 8 reaches the last return.
		if (menpai == 1){
			switch (n){
			case 1: return "\nN1手腕一抖，使出承明阁入门剑招初剑式，SW直刺N2的BW2";
			case 2: return "N1运转周身真气，使出真气外放，一层淡淡的气罩护住了全身。";
			case 3: return "\nN1长啸一声，使出百剑式，SW化作漫天剑影，剑气纵横，向所有敌人席卷而去。";
			case 4: return "N1将SW横于胸前，摆出返剑式的架势，凝神静待对手来攻。";
			case 5: return "N1使出破气式，SW挟着一股锐气点向N2的BW1，N2只觉真气一阵紊乱，周身破绽大露。";
			}
		}
		else if (menpai == 2){
			switch (n){
			case 1: return "\nN1身形一晃，使出飞影堡的无影爪，五指如钩，悄无声息地抓向N2的BW2";
			case 2: return "N1使出阴爪，一爪扣住N2的BW3，N2只觉经脉一麻，一时间再也使不出任何招式。";
			case 3: return "\nN1使出千幻爪，身影化作数道幻影，爪风四起，同时向所有敌人抓去。";
			case 4: return "N1使出缚爪，双爪翻飞，牢牢锁住N2的BW1，N2顿时动弹不得。";
			case 5: return "N1心神合一，使出无爪，无形爪劲透体而入，直贯N2的BW3，N2气血大损，元气去了一半。";
			}
		}
		else if (menpai == 3){
			switch (n){
			case 1: return "\nN1将SW横在唇边，吹出笛音术，一缕尖锐的笛音如箭一般射向N2的BW2";
			case 2: return "N1吹起音杀之曲，笛声中杀意渐浓，出手也随之凌厉了几分。";
			case 3: return "\nN1吹奏清音缭绕，清越的笛音回荡四周，无形的音波向所有敌人层层涌去。";
			case 4: return "N1吹出连音，笛声一声紧过一声，出手顿时快了一倍。";
			case 5: return "N1猛吹一记音爆，笛音炸响如雷，体内潜能随之激发，周身气势暴涨。";
			}
		}
		// The generic skill 1 uses the plain BW token. The generic skill 3 names no target,
		// matching the sect versions of 3, which strike all enemies.
		if (n == 1){
			return "\nN1摆开架势，一招攻向N2的BW";
		}
		if (n == 3){
			return "\nN1摆开架势，使出了一招。";
		}
		return "N1摆开架势，使出了一招。";
	}

	/// <summary>
	/// Uses the same numbering as GetSkillMiaoShu: 6 and 7 are shared, and 1 to 5 come from a
	/// five-entry array for the sect.
	/// </summary>
	public static string GetSkillName(int menpai, int n){
		if (n == 6){
			return "回春术";
		}
		if (n == 7){
			return "秋风落叶";
		}
		string[] names = null;
		if (menpai == 1){
			names = new string[]{ "初剑式", "真气外放", "百剑式", "返剑式", "破气式" };
		}
		else if (menpai == 2){
			names = new string[]{ "无影爪", "阴爪", "千幻爪", "缚爪", "无爪" };
		}
		else if (menpai == 3){
			names = new string[]{ "笛音术", "音杀", "清音缭绕", "连音", "音爆" };
		}
		// names stays null for an unknown sect, and n outside 1 to 5 would fall outside the array,
		// so both give the generic name. For example, menpai 2 with n 3 returns names[2].
		if (names != null && n >= 1 && n <= 5){
			return names[n - 1];
		}
		return "一招";
	}

	// 攻击部位：1-3轻，4-10中，11-19要害，20-21致命
	public static string GetGjBw(int n){
		string[] bw = { "左臂", "右肩", "小腿", "后背", "大腿", "腰眼", "肋下", "胸口", "小腹", "肩井穴",
			"面门", "咽喉", "太阳穴", "膻中穴", "后心", "气海穴", "丹田", "命门", "颈侧", "天灵盖", "心脉" };
		// The table has 21 entries, read at n − 1, so n from 1 to 21 is valid. For example, n 1
		// gives the first entry, while 0 or 22 gives the generic text.
		if (n >= 1 && n <= bw.Length){
			return bw[n - 1];
		}
		return "身上";
	}

	// 伤害结果：1毫发无伤 … 8惨重
	public static string GetShanHaiJieguo(int n){
		// Each result begins with a comma because it completes an attack line. Any value other
		// than 1 to 8 gives a neutral hit.
		switch (n){
		case 1: return "，却连对方一根汗毛也没伤到。";
		case 2: return "，只擦破了一点油皮。";
		case 3: return "，留下了一道浅浅的伤痕。";
		case 4: return "，打出一片青紫，隐隐作痛。";
		case 5: return "，顿时皮开肉绽，鲜血直流。";
		case 6: return "，只听一声闷响，这一下伤得着实不轻。";
		case 7: return "，登时鲜血狂喷，筋骨欲裂。";
		case 8: return "，这一击势如雷霆，几乎要了半条性命！";
		}
		return "，打了个正着。";
	}

	// 受击后的状态，紧跟在防守方名字之后
	public static string GetZhuangTai(int n){
		// Only 1 to 10 have texts; any other value, including 0, gives the unchanged-composure
		// text.
		switch (n){
		case 1: return "只是晃了一晃，并无大碍。";
		case 2: return "受了点轻伤，但仍神色如常。";
		case 3: return "气息稍乱，脚步略见迟缓。";
		case 4: return "额角见汗，似乎受了些伤。";
		case 5: return "伤口隐隐作痛，出手已不如先前凌厉。";
		case 6: return "气喘吁吁，身上伤痕累累。";
		case 7: return "脸色苍白，招式渐渐散乱。";
		case 8: return "伤势颇重，摇摇晃晃地勉强支撑。";
		case 9: return "口吐鲜血，已是强弩之末。";
		case 10: return "眼前一黑，随时都可能倒下。";
		}
		return "神色不变。";
	}

	/// <summary>
	/// Unlike the other dodge texts, this one is a whole sentence with the name already inserted,
	/// with no token and no leading comma.
	/// </summary>
	public static string GetShanDuoJiTi(string name){
		return name + "眼疾手快，闪身躲过了这一招。";
	}

	/// <summary>
	/// The skill name is spliced in directly, while N1, N2 and BW2 are left for the caller's
	/// substitution.
	/// </summary>
	public static string GetEnemySkillText(string skillName){
		return "\nN1大喝一声，使出一招" + skillName + "，直取N2的BW2";
	}

	// 徒手攻击：初学
	public static string GetA(){
		string[] t = { "\nN1挥起拳头，毫无章法地朝N2的BW打去",
			"\nN1大叫一声，扑上前去对着N2的BW就是一拳",
			"\nN1抬起一脚，踢向N2的BW" };
		// With int arguments, Random.Range excludes the upper bound, so the index stays within 0
		// to Length − 1. The array is built anew on each call.
		return t[Random.Range(0, t.Length)];
	}

	// 徒手攻击：熟练
	public static string GetAC(){
		string[] t = { "\nN1脚下一错，一拳直捣N2的BW2",
			"\nN1虚晃一招，趁N2分神，一掌拍向N2的BW1",
			"\nN1欺身而上，左拳护胸，右拳疾打N2的BW2" };
		return t[Random.Range(0, t.Length)];
	}

	// 徒手攻击：精通
	public static string GetAZ(){
		string[] t = { "\nN1拳风呼啸，一招猛虎下山直击N2的BW3",
			"\nN1身形如电，连出三拳，拳拳不离N2的BW2" };
		return t[Random.Range(0, t.Length)];
	}

	// 徒手攻击：宗师
	public static string GetAG(){
		string[] t = { "\nN1气沉丹田，一拳缓缓推出，拳劲却如排山倒海般压向N2的BW5",
			"\nN1身形一闪已到N2面前，并指如戟，点向N2的BW3" };
		return t[Random.Range(0, t.Length)];
	}

	public static string GetZhangFa(){
		string[] t = { "\nN1双掌一错，掌风呼呼作响，拍向N2的BW3",
			"\nN1左掌虚引，右掌猛地印向N2的BW2" };
		return t[Random.Range(0, t.Length)];
	}

	public static string GetAG_ZhangFa(){
		string[] t = { "\nN1内力灌注双掌，掌缘如刀，一掌劈向N2的BW3",
			"\nN1掌影重重，虚实难辨，最后一掌结结实实地按向N2的BW5" };
		return t[Random.Range(0, t.Length)];
	}

	public static string GetBingQiAtt(){
		string[] t = { "\nN1挥动SW，向N2的BW砍去",
			"\nN1举起SW，朝着N2的BW1猛砸下去" };
		return t[Random.Range(0, t.Length)];
	}

	public static string GetBingQiAtt_Jian(){
		string[] t = { "\nN1手中SW一抖，剑尖颤出三朵剑花，罩住N2的BW2",
			"\nN1回身一剑，SW自下而上撩向N2的BW2" };
		return t[Random.Range(0, t.Length)];
	}

	public static string GetBingQiAtt_Jian_S(){
		string[] t = { "\nN1握紧SW，一剑刺向N2的BW",
			"\nN1有模有样地挽了个剑花，SW向N2的BW削去" };
		return t[Random.Range(0, t.Length)];
	}

	public static string GetBingQiAtt_Jian_S1(){
		string[] t = { "\nN1剑走轻灵，SW斜斜削向N2的BW1",
			"\nN1一个箭步上前，SW直指N2的BW1" };
		return t[Random.Range(0, t.Length)];
	}

	public static string GetBingQiAtt_Jian_Gao(){
		string[] t = { "\nN1人剑合一，SW化作一道白光，直取N2的BW3",
			"\nN1剑势连绵不绝，SW如影随形地缠向N2的BW3" };
		return t[Random.Range(0, t.Length)];
	}

	public static string GetBingQiAtt_Jian_Gao1(){
		string[] t = { "\nN1剑意凛然，SW未至，剑气已锁住N2的BW5",
			"\nN1轻描淡写地递出一剑，SW却已无声无息地点到N2的BW5" };
		return t[Random.Range(0, t.Length)];
	}

	public static string GetDiYinAtk(){
		string[] t = { "\nN1吹响SW，笛音如针，直刺N2的BW1",
			"\nN1以SW代剑点向N2的BW2，同时一声笛啸震人心魄" };
		return t[Random.Range(0, t.Length)];
	}

	public static string ShitouAtkText(){
		string[] t = { "\n山上一阵轰响，N1纷纷滚落，砸向N2的BW2",
			"\nN1从崖顶倾泻而下，一块巨石直奔N2的BW1" };
		return t[Random.Range(0, t.Length)];
	}

	public static string MengShouAtkText(){
		string[] t = { "\nN1低吼一声猛扑过来，一口咬向N2的BW1",
			"\nN1张牙舞爪地冲了上来，利爪撕向N2的BW2" };
		return t[Random.Range(0, t.Length)];
	}

	// 闪躲：接在攻击描述之后，N2为躲闪的一方
	public static string GetShanDuo(){
		// This and the dodge variants below share one shape, comma first and two choices each, so
		// any of them can stand where a damage result would go.
		string[] t = { "，N2吓得连滚带爬，总算躲了过去。",
			"，N2慌忙向后一跳，险险避开。" };
		return t[Random.Range(0, t.Length)];
	}

	public static string GetShanDuo_ChuJi(){
		string[] t = { "，N2侧身一让，躲开了这一击。",
			"，N2向后一纵，轻松闪过。" };
		return t[Random.Range(0, t.Length)];
	}

	public static string GetShanDuo_ZhongJi(){
		string[] t = { "，N2身形微晃，已飘出丈许之外。",
			"，N2脚踏奇步，从容避开。" };
		return t[Random.Range(0, t.Length)];
	}

	public static string GetShanDuo_Gaoji(){
		string[] t = { "，N2身形如鬼魅般一闪，这一击竟落了个空。",
			"，N2只微微一侧身，便让这一招擦衣而过。" };
		return t[Random.Range(0, t.Length)];
	}

	public static string DuoShan_YeShou(){
		string[] t = { "，N2机警地往旁一窜，躲了开去。",
			"，N2怪叫一声，灵巧地跳开了。" };
		return t[Random.Range(0, t.Length)];
	}

	/// <summary>
	/// This block fragment has a single fixed wording, with no random pick.
	/// </summary>
	public static string GetGeDang(){
		return "，N2举臂一格，将这一击挡了下来。";
	}
}
