/*
 * Input dialog whose handlers are attached in Awake and removed in OnDestroy; confirming valid
 * input sends the trimmed text to Util.GetLiBao, and then both buttons destroy the dialog.
 */
using UnityEngine;
using System.Collections.Generic;
using LuaFramework;

public class GetLiBao : MonoBehaviour {

	public UILabel labIn;
	public UIButton closeBtn;
	public UIButton okBtn;

	void Awake () {
		EventDelegate.Add(okBtn.GetComponent<UIButton>().onClick, ClickQueRen);
		EventDelegate.Add(closeBtn.GetComponent<UIButton>().onClick, ClickClose);
	}

	void ClickQueRen(){
		// Input that is only whitespace counts as empty, but the prompt literal is matched against
		// the untrimmed text.
		if(labIn.text.Trim() == string.Empty || labIn.text.Equals("输入礼包码")){
			Util.CallMethod("Game", "ShowYesPanel", "请输入礼包码", "确定");
		}else{
			Util.GetLiBao(labIn.text.Trim());
			Destroy(gameObject);
		}
	}
	void ClickClose(){
		Destroy(gameObject);
	}

	void OnDestroy(){
		EventDelegate.Remove(okBtn.GetComponent<UIButton>().onClick, ClickQueRen);
		EventDelegate.Remove(closeBtn.GetComponent<UIButton>().onClick, ClickClose);
	}
}
