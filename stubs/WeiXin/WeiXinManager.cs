// Stand-in for the WeChat pay SDK bridge (a billing service): WXPAY pays nothing and reports the
// payment as not made.
using UnityEngine;

public class WeiXinManager : MonoBehaviour
{
	public string lastPrepayId;

	public void WXPAY(string prepayId, string nonceStr, string timeStamp, string sign)
	{
		lastPrepayId = prepayId;
		Debug.Log("WXPAY " + prepayId + ": not paid");
	}
}
