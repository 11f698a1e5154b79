/*
 * Sends the game's requests to a web backend and routes the replies into the game, with every
 * request running as a coroutine on one persistent MonoBehaviour. Each public method starts a job
 * that builds a JSON body (or an XML body for payment), posts it with WWW using the shared
 * text_headers, and waits on TimeOut for at most five seconds. On failure the job calls Lua
 * through Util.CallMethod. On success it parses the reply and hands the results to GameMgrSc, to
 * Lua or to a static list. Both sign-up jobs chain into Login, and the static requestPay relies on
 * Instance having been set in Awake.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.Text;
using LuaInterface;
using LuaFramework;
using SimpleJSON;

public class WebProtocolManager : MonoBehaviour
{
	/// <summary>
	/// Singleton reference set by Awake; requestPay reaches the running component through it.
	/// </summary>
	public static WebProtocolManager Instance;
    /// <summary>
    /// Read once at static initialisation, and every endpoint string below is concatenated from it
    /// then, so reassigning WEB_URL later leaves those URLs unchanged.
    /// </summary>
    public static String WEB_URL = Environment.GetEnvironmentVariable("GAME_WEB_URL") ?? "https://203.0.113.10:18080/shan_thai/";
    private static String URL_SIGNUP = WEB_URL + "Pal/user/signup";
    private static String URL_SIGNUPWX = WEB_URL + "Pal/user/signup_wx";
    private static String URL_LOGIN = WEB_URL + "Pal/user/login";
    public static String URL_PLAYER_DATA = WEB_URL + "Pal/gm/playerdata";
	public static String URL_PLAYER_SAVE = WEB_URL + "Pal/gm/playersave";
	public static String URL_PLAYER_MP = WEB_URL + "Pal/gm/mingpian";
    public static String URL_PLAYER_PAIHANG = WEB_URL + "Pal/gm/phlist"; 
	private static String URL_DEBUGGM = WEB_URL + "Pal/gm/debuginfo";	
	public static String URL_SERVICE_TIME = WEB_URL + "Pal/gm/sertime";
	private static String URL_LIBAO = WEB_URL + "Pal/lb/lbinfo";
	
    private static String URL_DEPOSIT = WEB_URL + "Game/event/in_call_money";
    private static String URL_WITHDRAW = WEB_URL + "Game/event/out_call_money";
    private static String URL_INOUTLIST = WEB_URL + "Game/event/in_out_list";
    private static String URL_JACKPOTMONEY = WEB_URL + "Game/info/jackpot_money";
    private static String URL_MYINFO = WEB_URL + "Game/info/myinfo";
    private static String URL_ROOM = WEB_URL + "Game/room/get_info";
    private static String URL_CHANEL = WEB_URL + "Game/ip_status/get_ip_info";
    private static String URL_CONNECTINFO = WEB_URL + "Game/in_game/server_info";
    private static String URL_HELPBANK = WEB_URL + "Game/help/bank_info";
    private static String URL_HELPINFO = WEB_URL + "Game/help/info";
    private static String URL_NOTICE = WEB_URL + "Adm/event/get_valid_notice";
    private static String URL_EDITINFO = WEB_URL + "Game/user/update_info";
    /// <summary>
    /// Sent with each login as "svc", together with service_key as "svckey".
    /// </summary>
    private const int service_version_code = 2;
    private string service_key = "YOUR_SERVICE_KEY";
    /// <summary>
    /// Limit in seconds that TimeOut waits before it gives up on a request.
    /// </summary>
    private const float TIMEOUT = 5f;
    /// <summary>
    /// Filled in Start and shared by every POST.
    /// </summary>
    private Dictionary<String, String> text_headers = new Dictionary<string, string>();
    /// <summary>
    /// Reused across payment replies; entries are overwritten by element name but never cleared, so
    /// keys from an earlier reply stay present.
    /// </summary>
    private Dictionary<String, String> wx_return_code = new Dictionary<String, String>();
    static Dictionary<string, int> ez;
    #region ini
    /// <summary>
    /// The first instance becomes the singleton and survives scene loads; any later copy destroys
    /// its whole GameObject.
    /// </summary>
    void Awake()
	{
		if (Instance == null) { 
			Instance = this; 
			DontDestroyOnLoad (this); 
		} else {
			if (Instance != this) {
				Destroy (gameObject); 
			}
		}
	}

    void Start()
    {
        text_headers.Add("Content-Type", "text/plain");
    }

    public IEnumerator TimeOut(WWW www, bool isMessage)
    {
        float timer = 0.0f;
        bool failed = false;
        while (!www.isDone)
        {
            if (timer > TIMEOUT)
            {
                failed = true;
                break;
            }
            timer += Time.deltaTime;
            // Time.deltaTime is scaled, so while Time.timeScale is 0 the timer does not advance
            // and the wait lasts until the request finishes.
            yield return new WaitForEndOfFrame();
        }

        // With isMessage set, a timeout also shows the yes-panel and hides the loading panel
        // before the caller's own failure branch runs.
        if (failed && isMessage)
        {
			Util.CallMethod("Game","ShowYesPanel","长时间未连接到服务器","确定");
			Util.CallMethod("Game","HideLoadingPanel");
        }
    }
    #endregion
    public void SignUp()
    {
		StartCoroutine(SignUpJob());
    }
    public void Login(string name,string passw)
    {
        StartCoroutine(LoginUser(name,passw));
    }
    #region other
    IEnumerator SignUpJob()
    {
		JSONNode node = new JSONClass();
        node["userid"] = "temp";
		node["userpw"] = "temp";
        // The Replace turns every quoted "0" in the serialised text into a bare 0, e.g. {"a":"0"}
        // is sent as {"a":0}; the other request jobs do the same.
        byte[] sending = System.Text.Encoding.UTF8.GetBytes(node.ToString().Replace("\"0\"", "0"));
        WWW www = new WWW(URL_SIGNUP, sending, text_headers);

        // Yielding on the nested coroutine suspends this job until TimeOut finishes, either
        // because the request completed or because five seconds passed.
        yield return StartCoroutine(TimeOut(www, true));

        if (!www.isDone || www.error != null)
        {
			Util.CallMethod("Game","ShowYesPanel","注册失败","确定");
			Util.CallMethod("Game","HideLoadingPanel");
            www.Dispose();
        }
        else
        {
          
			// The reply is JSON holding the generated userid and userpw. They are saved through
			// Util.SaveYouKe_MartialServic and then used at once to log in.
			JSONNode jnode = JSONNode.Parse (www.text);
			Util.SaveYouKe_MartialServic(jnode["userid"].Value,jnode["userpw"].Value);
            Login(jnode["userid"].Value,jnode["userpw"].Value);
        }
    }
   
    /// <summary>
    /// The server answers with a bare code string, and only the listed codes are handled. Any other
    /// text matches no case, so no panel is shown and the loading panel is not hidden.
    /// </summary>
    IEnumerator LoginUser(string name,string passw)
    {
		JSONNode node = new JSONClass();
        node["userid"] = name;
		node["userpw"] = passw;
        node["svc"].AsInt = service_version_code;
        node["svckey"] = service_key;
        byte[] sending = System.Text.Encoding.UTF8.GetBytes(node.ToString().Replace("\"0\"","0"));
        WWW www = new WWW(URL_LOGIN, sending, text_headers);

        yield return StartCoroutine(TimeOut(www, true));

        if (!www.isDone || www.error != null)
        {
			Util.CallMethod("Game","ShowYesPanel","登录失败","确定");
			Util.CallMethod("Game","HideLoadingPanel");
            www.Dispose();
        }
        else
        {
            switch (www.text)
            {
                case "126":
					Util.CallMethod("Game","ShowYesPanel","登录失败","确定");
					Util.CallMethod("Game","HideLoadingPanel");
                    break;
                case "127":
                    // Codes 127, 147 and 148 differ only in the value written to player_neice_flag
                    // on the sibling GameMgrSc (1, 1.1 or 1.2) before Lua's Login_Ok receives the
                    // credentials.
                    gameObject.GetComponent<GameMgrSc>().player_neice_flag=1f;
                    Util.CallMethod("LoginCtrl","Login_Ok",name,passw);
                    break;
                case "147":
                    gameObject.GetComponent<GameMgrSc>().player_neice_flag=1.1f;
                    Util.CallMethod("LoginCtrl","Login_Ok",name,passw);
                    break;
                case "148":
                    gameObject.GetComponent<GameMgrSc>().player_neice_flag=1.2f;
                    Util.CallMethod("LoginCtrl","Login_Ok",name,passw);
                    break;
                case "128":
                   // This branch opens GengXinPanel and, unlike the failure codes, leaves the
                   // loading panel as it is.
                   Util.CallMethod("LoginCtrl","GengXinPanel");
                    break;
                case "129":
					Util.CallMethod("Game","ShowYesPanel","请重新下载正常渠道的安装包。","确定");
					Util.CallMethod("Game","HideLoadingPanel");
                    break;
            }
        }
   
    }
	public void SignByWx(string wxid)
	{
		StartCoroutine( SignWXJob(wxid));
	}
	/// <summary>
	/// Same flow as SignUpJob, except the only field sent is the external wxid; the returned
	/// credentials are stored and logged in the same way.
	/// </summary>
	IEnumerator SignWXJob(string wxid)
	{
		JSONNode node = new JSONClass ();
		node ["wxid"] = wxid;
		byte[] sending = System.Text.Encoding.UTF8.GetBytes(node.ToString().Replace("\"0\"","0"));
		WWW www = new WWW(URL_SIGNUPWX, sending, text_headers);

		yield return StartCoroutine(TimeOut(www, true));

		if (!www.isDone || www.error != null)
		{
			Util.CallMethod("Game","ShowYesPanel","注册微信失败","确定");
			Util.CallMethod("Game","HideLoadingPanel");
			www.Dispose();
		}
		else
		{
			Debug.Log("SignUp result received");
			JSONNode jnode = JSONNode.Parse (www.text);
			Util.SaveYouKe_MartialServic (jnode["userid"].Value,jnode["userpw"].Value);
			Login(jnode["userid"].Value,jnode["userpw"].Value);
		}
	}

	//debug
	public void DebugGM(string name){
		// The loading panel is shown before the request; every branch of DebugGMJob hides it
		// again.
		Util.CallMethod("Game","ShowLoadingPanel");
		StartCoroutine (DebugGMJob(name));
	}

	IEnumerator DebugGMJob(string name){
		JSONNode node = new JSONClass();
		node["userid"] = name;
		byte[] sending = System.Text.Encoding.UTF8.GetBytes(node.ToString().Replace("\"0\"","0"));
		WWW www = new WWW(URL_DEBUGGM, sending, text_headers);

		yield return StartCoroutine(TimeOut(www, true));

		if (!www.isDone || www.error != null)
		{
			Util.CallMethod("Game","ShowYesPanel","获取服务器调试失败","确定");
			Util.CallMethod("Game","HideLoadingPanel");
			Debug.Log (www.error);
			www.Dispose();
		}
		else
		{
			Debug.Log("Debug result : " + www.text);
			// The literal reply "131" means nothing was found; any other reply is parsed as JSON.
			if (www.text.Equals ("131")) {
				Util.CallMethod("Game","ShowYesPanel","未查到相关调试补偿","确定");
				Util.CallMethod("Game","HideLoadingPanel");
			}else{
				JSONNode jnode = JSONNode.Parse (www.text);
				string debugresult=string.Empty;
				// Each reward is applied and added to the summary text only when its value is
				// positive.
				int lv = jnode ["level"].AsInt;
				if (lv > 0) {
					debugresult +="级别增加"+ lv+"\n";
					gameObject.GetComponent<GameMgrSc>().AddGame_level(lv);
				}
				int money = jnode ["money"].AsInt;
				if (money > 0) {
					debugresult +="金钱增加"+ money+"\n";
					gameObject.GetComponent<GameMgrSc>().AddGame_money(money);
				}
				int exp = jnode ["exp"].AsInt;
				if (exp > 0) {
					debugresult +="经验增加"+ exp+"\n";
					gameObject.GetComponent<GameMgrSc>().AddGameExp(exp);
					
				}
				int extra1 = jnode ["extra1"].AsInt;
				if (extra1 > 0) {
					debugresult +="开启作弊：必杀\n";
					gameObject.GetComponent<GameMgrSc>().Ayaya=true;
				}
				// Unless sfMap is "no" or blank, it is parsed as an integer N and maps 0 through N
				// inclusive are passed to setMapClock; e.g. "2" calls setMapClock(0), (1) and (2).
				string sfmap= jnode ["sfMap"].Value;
				if(!sfmap.Equals ("no")&& !sfmap.Trim().Equals(string.Empty) ){
					debugresult +="解锁地图\n"; 
					GameMgrSc gms= gameObject.GetComponent<GameMgrSc>();
					int mapck = int.Parse(sfmap);
					for(int i = 0 ; i <= mapck ; i ++){
						gms.setMapClock(i);
					}
				}
				// Items are comma-separated "<id>i<count>" pairs, e.g. "3i5,7i1" adds 5 of item 3
				// and 1 of item 7. A pair without an 'i' or with non-numeric parts makes int.Parse
				// or the index throw.
				string stritem = jnode ["item"].Value;
				if(!stritem.Equals ("no") && !stritem.Trim().Equals(string.Empty)){
					debugresult +="获得物品\n"; 
					GameMgrSc gms= gameObject.GetComponent<GameMgrSc>();
					string[] str1= stritem.Split(',');
					for(int i=0;i<str1.Length;i++){
						string[] ii =str1[i].Split('i');
						Debug.LogError( int.Parse(ii[0])+", "+int.Parse(ii[1]));
						gms.AddItemNum(int.Parse(ii[0]),int.Parse(ii[1]));
					}
				}
				// The panel lists every reward applied, one per line; if none applied, the text is
				// empty.
				Util.CallMethod("Game","ShowYesPanel",debugresult,"确定");
				Util.CallMethod("Game","HideLoadingPanel");
			}
		}
	}
	/// <summary>
	/// The reward flow matches DebugGM, but with fewer reward kinds and a different item separator.
	/// </summary>
	public void LiBaoGet(string name,string lbcode){
		Util.CallMethod("Game","ShowLoadingPanel");
		StartCoroutine (LiBaoGetJob(name,lbcode));
	}
	
	IEnumerator LiBaoGetJob(string name,string lbcode){
		JSONNode node = new JSONClass();
		node["userid"] = name;
		node["lbcode"] = lbcode;
		byte[] sending = System.Text.Encoding.UTF8.GetBytes(node.ToString().Replace("\"0\"","0"));
		WWW www = new WWW(URL_LIBAO, sending, text_headers);
		
		yield return StartCoroutine(TimeOut(www, true));
		
		if (!www.isDone || www.error != null)
		{
			// A network failure shows the same message as the "131" not-found reply.
			Util.CallMethod("Game","ShowYesPanel","没有找到相关礼包奖励","确定");
			Util.CallMethod("Game","HideLoadingPanel");
			www.Dispose();
		}
		else
		{
			Debug.Log("Debug result : " + www.text);
			if (www.text.Equals ("131")) {
				Util.CallMethod("Game","ShowYesPanel","没有找到相关礼包奖励","确定");
				Util.CallMethod("Game","HideLoadingPanel");
			}else{
				JSONNode jnode = JSONNode.Parse (www.text);
				string debugresult=string.Empty;
				int lv = jnode ["level"].AsInt;
				if (lv > 0) {
					debugresult +="级别增加"+ lv+"\n";
					gameObject.GetComponent<GameMgrSc>().AddGame_level(lv);
				}
				int money = jnode ["money"].AsInt;
				if (money > 0) {
					debugresult +="金钱增加"+ money+"\n";
					gameObject.GetComponent<GameMgrSc>().AddGame_money(money);
				}
				int exp = jnode ["exp"].AsInt;
				if (exp > 0) {
					debugresult +="经验增加"+ exp+"\n";
					gameObject.GetComponent<GameMgrSc>().AddGameExp(exp);
					
				}
				string stritem = jnode ["item"].Value;
				if(!stritem.Equals ("no") && !stritem.Trim().Equals(string.Empty)){
					debugresult +="获得物品\n"; 
					GameMgrSc gms= gameObject.GetComponent<GameMgrSc>();
					// Pairs here are separated by 's' instead of ',', e.g. "3i5s7i1".
					string[] str1= stritem.Split('s');
					for(int i=0;i<str1.Length;i++){
						string[] ii =str1[i].Split('i');
						gms.AddItemNum(int.Parse(ii[0]),int.Parse(ii[1]));
					}
				}
				Util.CallMethod("Game","ShowYesPanel",debugresult,"确定");
				Util.CallMethod("Game","HideLoadingPanel");
			}
		}
	}
    #endregion
	/// <summary>
	/// arrS[0] is the target URL and the remaining entries become fields key1, key2, and so on;
	/// e.g. {url, "a", "b"} posts {"key1":"a","key2":"b"}.
	/// </summary>
	public void LuaCallWeb(string[] arrS)
	{
		StartCoroutine(LuaCallWebJob(arrS));
	}

	IEnumerator LuaCallWebJob(string[] arrS)
	{
		JSONNode node = new JSONClass();
		for (int i = 1; i < arrS.Length; i++)
		{
			node["key" + i] = arrS[i];
		}
		byte[] sending = System.Text.Encoding.UTF8.GetBytes(node.ToString().Replace("\"0\"","0"));
		WWW www = new WWW(arrS[0], sending, text_headers);

		yield return StartCoroutine(TimeOut(www, true));

		if (!www.isDone || www.error != null)
		{
			Util.CallMethod("Game","CallWebJobError",www.error );
			www.Dispose();
		}
		else
		{
			// Any reply containing "zdy" is passed to Lua as raw text without parsing.
			if (www.text.Contains("zdy")) {
				Util.CallMethod("Game","CallWebJobChangLiang",www.text );
			}else{
				JSONNode jnode = JSONNode.Parse (www.text);
				// The result holds exactly ten slots, filled from fields n0 to n(Count-1); a reply
				// with more than ten entries makes req[i] throw, and unused slots stay empty.
				string[] req =new string[]{string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty};
				for(int i=0;i<jnode.Count;i++){
					req[i]=jnode["n"+i].Value;
				}
				// The same array is both stored in Util.getParam and passed to CallWebJobArray.
				Util.getParam=req;
				Util.CallMethod("Game","CallWebJobArray",req );
			}
		}
	}
	#region pay

	public void BuyWXCall(string va,string sign){
		StartCoroutine (BuyWXCallJob(va,sign));
	}

	/// <summary>
	/// The XML order built by requestPay is posted unchanged, and the reply is read as XML.
	/// </summary>
	IEnumerator BuyWXCallJob(string va,string sign){
		byte[] sending = System.Text.Encoding.UTF8.GetBytes(va);
		WWW www = new WWW(Environment.GetEnvironmentVariable("GAME_WXPAY_URL") ?? "https://api.mch.weixin.qq.com/pay/unifiedorder?", sending, text_headers);
		
		yield return StartCoroutine(TimeOut(www, true));
		
		if (!www.isDone || www.error != null)
		{
			Util.CallMethod("Game","CallWebJobError",www.error);
			www.Dispose();
		}
		else
		{
			XmlDocument xml = new XmlDocument();
			// With no resolver set, LoadXml does not fetch external resources referenced by the
			// reply.
			xml.XmlResolver = null;
			xml.LoadXml(www.text);
			// The reply must have an <xml> root; each child element's name and text are copied
			// into wx_return_code.
			XmlNode root = xml.SelectSingleNode("xml");
			XmlNodeList xmlList = root.ChildNodes;
			foreach (XmlElement xml1 in xmlList) {
				wx_return_code[xml1.Name]=xml1.InnerText;
				Debug.Log(xml1.InnerText);
			}
			// Payment continues only when the status fields report success and mch_id and appid
			// match the configured values. A reply missing any of these keys throws
			// KeyNotFoundException.
			if (wx_return_code["return_code"].Equals ("SUCCESS") && wx_return_code["return_msg"].Equals ("OK")
			    && wx_return_code["mch_id"].Equals("YOUR_WX_MCH_ID") && wx_return_code["appid"].Equals("YOUR_WX_APP_ID")) {
				// Whole seconds since the Unix epoch, taken in local time, serve as the order
				// timestamp passed to WXPAY.
				System.TimeSpan ts = System.DateTime.Now - System.TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1));
				long dingdan = (long)ts.TotalSeconds;
				// The manager is found by GameObject name on each call and receives prepay_id,
				// nonce_str, the timestamp and the sign computed in requestPay.
				GameObject.Find ("WeiXinMananger").GetComponent<WeiXinManager> ().WXPAY (wx_return_code["prepay_id"],wx_return_code["nonce_str"],dingdan+string.Empty,sign);
			}
		}
	}

	/// <summary>
	/// Builds the order parameters, signs them with getParamSrc and Util.md5, serialises them to
	/// XML in a fixed field order, and posts through Instance. The money argument becomes
	/// total_fee.
	/// </summary>
	public static void requestPay(int money){
		Dictionary<string, string> prs = new Dictionary<string, string>();
		prs.Add("appid","YOUR_WX_APP_ID");
		prs.Add("attach","打赏测试");
		prs.Add("body","打赏示例工作室");
		prs.Add("mch_id","YOUR_WX_MCH_ID");
		// Random.Range with ints excludes the upper bound; the two numbers are concatenated, e.g.
		// 10500 and 50001 give "1050050001".
		prs.Add("nonce_str",UnityEngine.Random.Range(10000,12345)+string.Empty+UnityEngine.Random.Range(50000,54321)+string.Empty);
		prs.Add("notify_url",WebProtocolManager.URL_SERVICE_TIME);
		System.TimeSpan ts = System.DateTime.Now - System.TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1));
		long dingdan = (long)ts.TotalSeconds;
		// The order number comes from the same seconds count, so two calls within the same second
		// produce the same out_trade_no.
		prs.Add("out_trade_no","telnelin_buy"+dingdan);
		prs.Add("spbill_create_ip", Network.player.ipAddress );
		prs.Add("total_fee",money+string.Empty );
		prs.Add("trade_type","APP" );
		// The signature covers every parameter except "sign" itself, which is added only after
		// hashing.
		string sign = getParamSrc (prs);
		prs.Add("sign",Util.md5( sign));
		Debug.Log( "sign1=="+prs["sign"]);
		string s = "<xml><appid>"+prs["appid"]+"</appid><attach>"+prs["attach"]+"</attach><body>"+prs["body"]+"</body><mch_id>"+prs["mch_id"]+"</mch_id><nonce_str>"+prs["nonce_str"]+"</nonce_str><notify_url>"+prs["notify_url"]+"</notify_url><out_trade_no>"+prs["out_trade_no"]+"</out_trade_no><spbill_create_ip>"+prs["spbill_create_ip"]+"</spbill_create_ip><total_fee>"+prs["total_fee"]+"</total_fee><trade_type>"+prs["trade_type"]+"</trade_type><sign>"+prs["sign"]+"</sign></xml>";

		WebProtocolManager.Instance.BuyWXCall (s, prs["sign"]); 
	}

	/// <summary>
	/// Sorts the keys with ArrayList.Sort, lowercases each one and joins the pairs as
	/// key=value&amp;. It then removes the trailing '&amp;' and appends the fixed key parameter.
	/// For example, {"b":"2","a":"1"} yields "a=1&amp;b=2&amp;key=…", and an empty map yields just
	/// "&amp;key=…".
	/// </summary>
	public static String getParamSrc( Dictionary<string, string> paramsMap )
	{
		StringBuilder vParam = new StringBuilder();
		
		ArrayList akeys = new ArrayList(paramsMap.Keys);
		akeys.Sort();
		
		foreach (var item in akeys)
		{
			string key =  item.ToString();
			string v = paramsMap[key];
			vParam.Append(key.ToLower()+"="+v+"&" );
		}
		
		if (vParam.Length > 0)
		{
			vParam.Remove(vParam.Length - 1,1);
		}
		return vParam.ToString()+"&key=YOUR_WX_PAY_KEY";
	}
	#endregion

	#region rank
	//pai hang bang
	public void MingPian(string uid){
		StartCoroutine (MingPianJob(uid));
	}
	/// <summary>
	/// The reply "146" means no such user. Otherwise the numeric fields go through int.Parse or
	/// long.Parse, which throw on missing or non-numeric values, and twelve values are passed to
	/// ShowMingPian.
	/// </summary>
	IEnumerator MingPianJob(string uid){
		JSONNode node = new JSONClass();
		node["userid"] = uid;
		byte[] sending = System.Text.Encoding.UTF8.GetBytes(node.ToString().Replace("\"0\"","0"));
		WWW www = new WWW(URL_PLAYER_MP, sending, text_headers);
		
		yield return StartCoroutine(TimeOut(www, true));
		
		if (!www.isDone || www.error != null)
		{
			// On this failure path the loading panel is not hidden.
			Util.CallMethod("Game","ShowYesPanel","未找到用户信息","确定");
			www.Dispose();
		}
		else
		{
			if(www.text.Equals("146")){
				Util.CallMethod("Game","ShowYesPanel","未找到用户信息","确定");
			}else{
				JSONNode jnode = JSONNode.Parse (www.text);
				long idx = long.Parse(jnode["idx"]);
				string userid =  jnode["userid"];
				string pycode =  jnode["pycode"];
				int sex = int.Parse(jnode["sex"]);
				int menpai = int.Parse(jnode["menpai"]);
				int level = int.Parse(jnode["level"]);
				string name =  jnode["name"];
				int plot = int.Parse(jnode["plot"]);
				string qian =  jnode["qian"];
				string flag =  jnode["flag"];
				string chenwei =  jnode["chenwei"];
				int headid = int.Parse(jnode["headid"]);
				Util.CallMethod("Game","ShowMingPian",idx,userid,pycode,sex,menpai,level,name,plot,qian,flag,chenwei,headid );
			}
		}
	}
	public void PaiHang(int index){
		StartCoroutine (PaiHangJob(index));
	}
	IEnumerator PaiHangJob(int index){
		JSONNode node = new JSONClass();
		// The rank index is sent as the only field of the request.
		node["index"].AsInt = index;
		byte[] sending = System.Text.Encoding.UTF8.GetBytes(node.ToString().Replace("\"0\"","0"));
		WWW www = new WWW(URL_PLAYER_PAIHANG, sending, text_headers);
		
		yield return StartCoroutine(TimeOut(www, true));
		
		if (!www.isDone || www.error != null)
		{
			// PHData runs on failure too, but the list is not rebuilt, so it still holds the
			// previous ranking (or null if none was ever loaded).
			Util.CallMethod("PhCtrl","PHData");
			www.Dispose();
		}
		else
		{
			// A new list replaces the old one before parsing, so a reply that parses to an empty
			// array leaves the ranking empty.
			DxsNetProList.list_paihangbang=new List<DxsNetPro>();
			JSONNode jitem;
			JSONArray jarray = JSONNode.Parse(www.text).AsArray;
			for (var i = 0; i < jarray.Count; i++)
			{
				jitem = jarray[i];
				DxsNetPro dnp = new DxsNetPro();
				// Field mapping: sdata1 to sdata7 hold idx, userid, pycode, name, qian, flag and
				// chenwei, and data1 to data5 hold sex, menpai, level, plot and headid; Lua reads
				// them by these slots.
				dnp.sdata1=jitem["idx"].Value;
				dnp.data1=jitem["sex"].AsInt;
				dnp.data2=jitem["menpai"].AsInt;
				dnp.data3=jitem["level"].AsInt;
				dnp.data4=jitem["plot"].AsInt;
				dnp.data5=jitem["headid"].AsInt;
				dnp.sdata2=jitem["userid"].Value;
				dnp.sdata3=jitem["pycode"].Value;
				dnp.sdata4=jitem["name"].Value;
				dnp.sdata5=jitem["qian"].Value;
				dnp.sdata6=jitem["flag"].Value;
				dnp.sdata7=jitem["chenwei"].Value;
				DxsNetProList.list_paihangbang.Add(dnp);
			}
			Util.CallMethod("PhCtrl","PHData");
		}
	}
	#endregion
}
