/*
 * NGUI click handler that forwards this GameObject to MXCtrl.ClickNPC through Util.CallMethod.
 */
using UnityEngine;
using LuaFramework;

public class NPCBtn : MonoBehaviour {

	void OnClick () {
		Util.CallMethod("MXCtrl", "ClickNPC", gameObject);
	}
}
