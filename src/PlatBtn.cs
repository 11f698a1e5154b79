/*
 * NGUI click handler that forwards this GameObject to MXCtrl.ClickPlat through Util.CallMethod.
 */
using UnityEngine;
using LuaFramework;

public class PlatBtn : MonoBehaviour {

	void OnClick () {
		Util.CallMethod("MXCtrl", "ClickPlat", gameObject);
	}
}
