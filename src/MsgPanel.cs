/*
 * Keeps a message grid scrolled: AddMSG re-lays out the grid and shifts it by any overflow, while
 * the other methods call PlotCtrl functions, two of them after Invoke delays.
 */
using UnityEngine;
using LuaFramework;

public class MsgPanel : MonoBehaviour {

	public UIScrollView usv;
	public UIGrid ugrid;
	float pos_y;
	public int usvHeight = 760;
	public int ugridCell = 120;
	// Use this for initialization
	public void Awake () {
		pos_y = ugrid.transform.localPosition.y;
	}
	public void AddMSG () {

		ugrid.GetComponent<UIGrid>().Reposition();
		ugrid.GetComponent<UIGrid>().repositionNow = true;
		// For example, 8 children at 120 against a height of 760 give 960, which exceeds it, so
		// the grid moves 200 above the y saved in Awake.
		if(ugrid.GetChildList().Count*ugridCell > usvHeight){
			ugrid.transform.localPosition = new Vector3(0, pos_y + (ugrid.GetChildList().Count*ugridCell - usvHeight), 0);
		}
	}
	public void Add_extra0(){
		Util.CallMethod("PlotCtrl", "AddDUI1");
	}
	public void ShowSenBtn(){

		Invoke("ShowSenBtnExtra", 0.5f);
	}
	void ShowSenBtnExtra(){
		Util.CallMethod("PlotCtrl", "ShowSend");
	}
	public void Add_extra1(){
		Invoke("Add_extra1a", 2);
	}
	void Add_extra1a(){
		Util.CallMethod("PlotCtrl", "AddDUI2");

	}
}
