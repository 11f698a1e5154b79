/*
 * NGUI click handler that forwards this GameObject to Game.PlayMingPian through Util.CallMethod.
 */
using UnityEngine;
using LuaFramework;

public class PlayerBtn : MonoBehaviour {

	void OnClick () {
		Util.CallMethod("Game", "PlayMingPian", gameObject);
	}
}
