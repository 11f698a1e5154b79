using UnityEngine;

/// <summary>
/// Enemy party table: the fight actor ids met when the player fights an NPC (at most three).
/// </summary>
public class FParty
{
	public static int[] getArray(int npcid){
		switch (npcid){
		case 48: return new int[]{ 48, 48 };		//两头野猪
		case 50: return new int[]{ 50, 50, 50 };	//狼群
		case 51: return new int[]{ 51, 51 };		//两个强盗
		case 57: return new int[]{ 57, 56 };		//血虫主人与巨型血虫
		case 58: return new int[]{ 58, 58, 58 };	//火蚁群
		case 59: return new int[]{ 59, 51, 51 };	//强盗头目带两个强盗
		}
		return new int[]{ npcid };
	}
}
