/*
 * Panel with two views toggled by buttons: confirming hides obj1 and shows obj2, the pay-cancel
 * button reverses that, and declining destroys the panel. Each of the seven pay buttons calls
 * WebProtocolManager.requestPay with its own fixed integer. Ten click handlers are attached in
 * Awake and removed in OnDestroy, so every button field must be assigned before Awake runs.
 */
using UnityEngine;
using LuaFramework;

public class RMBPanel : MonoBehaviour {

	public GameObject obj1;
	public GameObject obj2;

	public UIButton okBtn;
	public UIButton noBtn;

	public UIButton payBtn1;
	public UIButton payBtn2;
	public UIButton payBtn3;
	public UIButton payBtn4;
	public UIButton payBtn5;
	public UIButton payBtn6;
	public UIButton payBtn7;

	public UIButton payCancelBtn;

	/// <summary>
	/// Registration happens in Awake, so the handlers are live before Start or the first click; an
	/// unassigned button field throws here.
	/// </summary>
	void Awake () {
		EventDelegate.Add(okBtn.GetComponent<UIButton>().onClick, ClickQueRen);
		EventDelegate.Add(noBtn.GetComponent<UIButton>().onClick, ClickQuXiao);
		EventDelegate.Add(payBtn1.GetComponent<UIButton>().onClick, ClickPay1);
		EventDelegate.Add(payBtn2.GetComponent<UIButton>().onClick, ClickPay2);
		EventDelegate.Add(payBtn3.GetComponent<UIButton>().onClick, ClickPay3);
		EventDelegate.Add(payBtn4.GetComponent<UIButton>().onClick, ClickPay4);
		EventDelegate.Add(payBtn5.GetComponent<UIButton>().onClick, ClickPay5);
		EventDelegate.Add(payBtn6.GetComponent<UIButton>().onClick, ClickPay6);
		EventDelegate.Add(payBtn7.GetComponent<UIButton>().onClick, ClickPay7);
		EventDelegate.Add(payCancelBtn.GetComponent<UIButton>().onClick, ClickPayCancel);
	}

	// Use this for initialization
	void Start () {
	
	}

	/// <summary>
	/// Pay buttons 1 to 7 pass 10, 100, 200, 500, 1000, 1500 and 3000 in order, and nothing on the
	/// panel changes afterwards.
	/// </summary>
	void ClickPay1(){
		WebProtocolManager.requestPay(10);
	}
	void ClickPay2(){
		WebProtocolManager.requestPay(100);
	}
	void ClickPay3(){
		WebProtocolManager.requestPay(200);
	}
	void ClickPay4(){
		WebProtocolManager.requestPay(500);
	}
	void ClickPay5(){
		WebProtocolManager.requestPay(1000);
	}
	void ClickPay6(){
		WebProtocolManager.requestPay(1500);
	}
	void ClickPay7(){
		WebProtocolManager.requestPay(3000);
	}

	/// <summary>
	/// Restores the first view; these two handlers always leave obj1 and obj2 in opposite states.
	/// </summary>
	void ClickPayCancel(){
		obj1.SetActive(true);
		obj2.SetActive(false);
	}

	void ClickQueRen(){
		obj1.SetActive(false);
		obj2.SetActive(true);
	}
	void ClickQuXiao(){
		Destroy(gameObject);
	}
	
	/// <summary>
	/// Removes the same handler methods added in Awake, pairing each Add with its Remove.
	/// </summary>
	void OnDestroy(){
		EventDelegate.Remove(okBtn.GetComponent<UIButton>().onClick, ClickQueRen);
		EventDelegate.Remove(noBtn.GetComponent<UIButton>().onClick, ClickQuXiao);
		EventDelegate.Remove(payBtn1.GetComponent<UIButton>().onClick, ClickPay1);
		EventDelegate.Remove(payBtn2.GetComponent<UIButton>().onClick, ClickPay2);
		EventDelegate.Remove(payBtn3.GetComponent<UIButton>().onClick, ClickPay3);
		EventDelegate.Remove(payBtn4.GetComponent<UIButton>().onClick, ClickPay4);
		EventDelegate.Remove(payBtn5.GetComponent<UIButton>().onClick, ClickPay5);
		EventDelegate.Remove(payBtn6.GetComponent<UIButton>().onClick, ClickPay6);
		EventDelegate.Remove(payBtn7.GetComponent<UIButton>().onClick, ClickPay7);
		EventDelegate.Remove(payCancelBtn.GetComponent<UIButton>().onClick, ClickPayCancel);
	}
}
