/*
 * NGUI click handler that forwards this GameObject to MXCtrl.ClickNPCSelect through
 * Util.CallMethod.
 */
using UnityEngine;
using LuaFramework;

public class NPCSelect : MonoBehaviour {

	void OnClick () {
		Util.CallMethod("MXCtrl", "ClickNPCSelect", gameObject);
	}
}
