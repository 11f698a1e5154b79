/*
 * Static tables keyed by the same integer ids: a 100-by-10 float grid filled once by the static
 * constructor, a name switch and an image-file switch. getInt reads the grid with a one-based
 * column index, while the two switches return a default for ids they do not list. Ids 1 through 63
 * and 66 appear in all three. Ids 0, 64, 65 and 67 to 99 read as zero rows and fall back in both
 * switches. No instance state exists, so none of this needs a scene object.
 */
using UnityEngine;

public class NPCData : MonoBehaviour {

	/// <summary>
	/// Rows are ids and columns are attributes stored zero-based; any cell not assigned below stays
	/// 0.
	/// </summary>
	static float[,] datagame;

	/// <summary>
	/// Runs once, before the first use of any static member, so getInt always sees the filled
	/// table.
	/// </summary>
	static NPCData(){
		datagame = new float[100, 10];

		// Some rows fill columns 0 to 2, others only column 0, or columns 0 and 1. The rest of
		// each row stays zero, and columns 3 to 9 are never set.
		datagame[1, 0] = 80;	datagame[1, 1] = 1;		datagame[1, 2] = 316;	//林凡
		datagame[2, 0] = 80;	datagame[2, 1] = 2;		datagame[2, 2] = 317;	//毕武
		datagame[3, 0] = 80;	datagame[3, 1] = 3;		datagame[3, 2] = 318;	//纳兰汐

		datagame[4, 0] = 60;	datagame[4, 1] = 1;		datagame[4, 2] = 307;	//方易
		// Single-column rows such as this one read back 0.1 for attributes 2 and 3 through getInt.
		datagame[5, 0] = 10;							//朱四
		datagame[6, 0] = 5;								//李大牛
		datagame[7, 0] = 12;							//刘信
		datagame[8, 0] = 8;								//王欣儿
		datagame[9, 0] = 11;							//李大光
		datagame[10, 0] = 7;							//王小二
		datagame[11, 0] = 5;							//李冬青
		datagame[12, 0] = 90;	datagame[12, 1] = 2;	datagame[12, 2] = 329;	//无名
		datagame[13, 0] = 40;	datagame[13, 1] = 1;	datagame[13, 2] = 307;	//玉阳子
		datagame[14, 0] = 15;							//炼药童子
		datagame[15, 0] = 4;							//王双
		datagame[16, 0] = 13;							//道童
		datagame[17, 0] = 8;							//村长
		datagame[18, 0] = 10;							//二毛
		datagame[19, 0] = 85;	datagame[19, 1] = 1;	datagame[19, 2] = 328;	//方青衣
		datagame[20, 0] = 30;	datagame[20, 1] = 1;	datagame[20, 2] = 307;	//杨明
		datagame[21, 0] = 42;	datagame[21, 1] = 1;	datagame[21, 2] = 307;	//向天
		datagame[22, 0] = 22;	datagame[22, 1] = 1;	datagame[22, 2] = 307;	//张峰
		datagame[23, 0] = 48;	datagame[23, 1] = 1;	datagame[23, 2] = 307;	//孙小芸
		datagame[24, 0] = 40;	datagame[24, 1] = 1;	datagame[24, 2] = 307;	//赵元
		datagame[25, 0] = 35;	datagame[25, 1] = 1;	datagame[25, 2] = 307;	//楚苑
		datagame[26, 0] = 50;	datagame[26, 1] = 1;	datagame[26, 2] = 307;	//洛心颜
		datagame[27, 0] = 27;							//王大婶
		datagame[28, 0] = 45;							//连惜
		datagame[29, 0] = 18;							//秦书
		datagame[30, 0] = 22;							//秦五
		datagame[31, 0] = 65;	datagame[31, 1] = 1;	datagame[31, 2] = 310;	//林叶
		datagame[32, 0] = 58;	datagame[32, 1] = 1;	datagame[32, 2] = 307;	//段奕
		datagame[33, 0] = 68;							//沈枫
		datagame[34, 0] = 34;							//沈四
		datagame[35, 0] = 80;	datagame[35, 1] = 2;	datagame[35, 2] = 308;	//丁小小
		datagame[36, 0] = 80;	datagame[36, 1] = 2;	datagame[36, 2] = 311;	//朱文武
		datagame[37, 0] = 45;	datagame[37, 1] = 2;	datagame[37, 2] = 308;	//任飘飘
		datagame[38, 0] = 55;	datagame[38, 1] = 2;	datagame[38, 2] = 308;	//周鹿
		datagame[39, 0] = 25;							//李渔
		datagame[40, 0] = 19;							//刘大娘
		datagame[41, 0] = 95;							//孙忘我

		datagame[42, 0] = 75;	datagame[42, 1] = 3;	datagame[42, 2] = 315;	//苏清雪
		datagame[43, 0] = 50;							//张温
		datagame[44, 0] = 89;							//王往
		datagame[45, 0] = 100;							//李水
		datagame[46, 0] = 50;							//王小水
		// From here many rows set column 1 but not column 2, so attribute 3 reads 0.1 for them.
		datagame[47, 0] = 85;	datagame[47, 1] = 101;			//雪豹
		datagame[48, 0] = 5;	datagame[48, 1] = 101;			//野猪
		datagame[49, 0] = 10;	datagame[49, 1] = 101;			//黑蜘蛛
		datagame[50, 0] = 30;	datagame[50, 1] = 101;			//狼
		datagame[51, 0] = 50;	datagame[51, 1] = 103;			//强盗
		datagame[52, 0] = 65;	datagame[52, 1] = 101;			//蛇
		datagame[53, 0] = 70;	datagame[53, 1] = 101;			//食人花
		datagame[54, 0] = 10;	datagame[54, 1] = 101;			//毒蛇
		datagame[55, 0] = 20;	datagame[55, 1] = 101;			//毒人
		datagame[56, 0] = 20;	datagame[56, 1] = 101;			//巨型血虫
		datagame[57, 0] = 25;	datagame[57, 1] = 2;	datagame[57, 2] = 305;	//血虫主人
		datagame[58, 0] = 55;	datagame[58, 1] = 101;			//火蚁
		datagame[59, 0] = 70;							//强盗头目
		datagame[60, 0] = 85;	datagame[60, 1] = 104;			//乱石
		// Negative stored values are allowed; getInt turns -2 into -1.9.
		datagame[61, 0] = -2;	datagame[61, 1] = 103;			//劫镖强盗
		datagame[62, 0] = -2;	datagame[62, 1] = 103;			//逃犯
		datagame[63, 0] = -2;	datagame[63, 1] = 101;			//野猫
		// Rows 64 and 65 are never assigned, so they stay all zero.
		datagame[66, 0] = 1;							//凌无双
	}

	/// <summary>
	/// shuxing is one-based, so 1 reads column 0. Valid ranges are id 0 to 99 and shuxing 1 to 10;
	/// anything else throws IndexOutOfRangeException.
	/// </summary>
	public static float getInt(int id, int shuxing){
		// The 0.1 offset applies to every cell: getInt(1, 1) gives 80.1, and an unset cell such as
		// getInt(5, 2) gives 0.1.
		return datagame[id, shuxing-1] + 0.1f;
	}

	/// <summary>
	/// Returns the name straight from the switch. The listed ids are exactly the rows filled in the
	/// table, so every non-zero row has a name.
	/// </summary>
	public static string getFightActorName(int nid){
		switch(nid){
		case 1:return "林凡";break;
		case 2:return "毕武";break;
		case 3:return "纳兰汐";break;
		case 4:return "方易";break;
		case 5:return "朱四";break;
		case 6:return "李大牛";break;
		case 7:return "刘信";break;
		case 8:return "王欣儿";break;
		case 9:return "李大光";break;
		case 10:return "王小二";break;
		case 11:return "李冬青";break;
		case 12:return "无名";break;
		case 13:return "玉阳子";break;
		case 14:return "炼药童子";break;
		case 15:return "王双";break;
		case 16:return "道童";break;
		case 17:return "村长";break;
		case 18:return "二毛";break;
		case 19:return "方青衣";break;
		case 20:return "杨明";break;
		case 21:return "向天";break;
		case 22:return "张峰";break;
		case 23:return "孙小芸";break;
		case 24:return "赵元";break;
		case 25:return "楚苑";break;
		case 26:return "洛心颜";break;
		case 27:return "王大婶";break;
		case 28:return "连惜";break;
		case 29:return "秦书";break;
		case 30:return "秦五";break;
		case 31:return "林叶";break;
		case 32:return "段奕";break;
		case 33:return "沈枫";break;
		case 34:return "沈四";break;
		case 35:return "丁小小";break;
		case 36:return "朱文武";break;
		case 37:return "任飘飘";break;
		case 38:return "周鹿";break;
		case 39:return "李渔";break;
		case 40:return "刘大娘";break;
		case 41:return "孙忘我";break;
		case 42:return "苏清雪";break;
		case 43:return "张温";break;
		case 44:return "王往";break;
		case 45:return "李水";break;
		case 46:return "王小水";break;
		case 47:return "雪豹";break;
		case 48:return "野猪";break;
		case 49:return "黑蜘蛛";break;
		case 50:return "狼";break;
		case 51:return "强盗";break;
		case 52:return "蛇";break;
		case 53:return "食人花";break;
		case 54:return "毒蛇";break;
		case 55:return "毒人";break;
		case 56:return "巨型血虫";break;
		case 57:return "血虫主人";break;
		case 58:return "火蚁";break;
		case 59:return "强盗头目";break;
		case 60:return "乱石";break;
		case 61:return "劫镖强盗";break;
		case 62:return "逃犯";break;
		case 63:return "野猫";break;
		case 66:return "凌无双";break;
		}
		// Fallback for unlisted ids: the literal prefix followed by the number, so 64 yields the
		// prefix and then 64.
		return "其他;"+nid;
	}
	/// <summary>
	/// Image file name for an id. Several ids share a file, and unlisted ids fall back to the file
	/// used for id 4.
	/// </summary>
	public static string getFightActorTexturePath(int nid){
		switch(nid){
		case 1:return "linfan.png";break;
		case 2:return "biwu.png";break;
		case 3:return "nalanxi.png";break;
		case 4:return "fangyi.png";break;
		case 5:return "zhushi.png";break;
		case 6:return "lidaniu.png";break;
		case 7:return "liuxin.png";break;
		case 8:return "wangxiner.png";break;
		case 9:return "lidaguang.png";break;
		case 10:return "wangxiaoer.png";break;
		case 11:return "lidongqing.png";break;
		case 12:return "wuming.png";break;
		case 13:return "yuyangzi.png";break;
		case 14:return "lianyaotongzi.png";break;
		case 15:return "wangshuang.png";break;
		case 16:return "daotong.png";break;
		case 17:return "cunzhang.png";break;
		case 18:return "ermao.png";break;
		case 19:return "fangqingyi.png";break;
		case 20:return "yangming.png";break;
		case 21:return "xiangtian.png";break;
		case 22:return "zhangfeng.png";break;
		case 23:return "sunxiaoyun.png";break;
		case 24:return "zhaoyuan.png";break;
		case 25:return "chuyuan.png";break;
		case 26:return "luoxinyan.png";break;
		case 27:return "wangdashen.png";break;
		case 28:return "lianxi.png";break;
		case 29:return "qinshu.png";break;
		case 30:return "qinwu.png";break;
		case 31:return "linye.png";break;
		case 32:return "duanyi.png";break;
		case 33:return "shenfeng.png";break;
		case 34:return "shensi.png";break;
		case 35:return "dingxiaoxiao.png";break;
		case 36:return "zhuwenwu.png";break;
		case 37:return "renpiaopiao.png";break;
		case 38:return "zhoulu.png";break;
		case 39:return "liyu.png";break;
		case 40:return "liudaniang.png";break;
		case 41:return "sunwangwo.png";break;
		case 42:return "suqingxue.png";break;
		case 43:return "zhangwen.png";break;
		case 44:return "wangwang.png";break;
		case 45:return "lishui.png";break;
		case 46:return "wangxiaoshui.png";break;
		case 47:return "xuebao.png";break;
		case 48:return "yezhu.png";break;
		case 49:return "heizhizhu.png";break;
		case 50:return "lang.png";break;
		case 51:return "qiangdao.png";break;
		case 52:return "she.png";break;
		case 53:return "shirenhua.png";break;
		// Shares the file returned for id 52.
		case 54:return "she.png";break;
		case 55:return "duren.png";break;
		case 56:return "juxingxuechong.png";break;
		case 57:return "juxingxuechongzhuren.png";break;
		case 58:return "huoyi.png";break;
		case 59:return "qiangdaotoumu.png";break;
		case 60:return "luanshi.png";break;
		case 61:return "jiebiaoqiangdao.png";break;
		// Shares the file returned for id 51.
		case 62:return "qiangdao.png";break;
		// Shares the file returned for id 47.
		case 63:return "xuebao.png";break;
		case 66:return "lingwushuang.png";break;
		}
		// Default for unlisted ids such as 0, 64 or 67; it is the same as the entry for id 4.
		return "fangyi.png";
	}
}
