/*
 * Plain data holder: a long id plus a zero-filled ten-element int array.
 */
using UnityEngine;

public class GuaiInfo {

	//怪物id
	public long guai_id;
	public int[] gsx;

	public GuaiInfo(){
		gsx = new int[10];
	}
}
