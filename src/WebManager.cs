/*
 * Sends HTTP requests to the game server from coroutines using Unity's WWW class, and reports
 * results through Lua calls on "Game" and "LoginCtrl". One instance persists across scenes. Login
 * posts a JSON body and treats the reply text as success or failure. SignByWx registers an id,
 * saves the returned account and then calls Login with it, so a successful registration leads
 * straight into login. A payment request runs from Start, parses the XML reply into wx_code and,
 * when the reply's fields match, passes the order data to WeiXinManager.
 */
using System.Collections;
using System.Collections.Generic;
using System;
using UnityEngine;
using SimpleJSON;
using System.Text;
using System.Xml;
using LuaFramework;

public class WebManager : MonoBehaviour
{

    private const float TIMEOUT = 5;
    public static WebManager Instance;
    public static string WEB_URL = Environment.GetEnvironmentVariable("GAME_WEB_URL") ?? "https://game.example:8080/";
    private static string URL_SIGNUP = WEB_URL + "register";
    private static string URL_SIGNUPWX = WEB_URL + "Pal/user/signup_wx";
    private static string URL_LOGIN = WEB_URL + "Pal/user/login";
    private static string URL_WXPAY = WEB_URL +"WXOrder?spid=";

    private static Dictionary<string, int> ew;

    Dictionary<string, string> text_headers = new Dictionary<string, string>();
    Dictionary<string, string> wx_code = new Dictionary<string, string>();

    void Awake()
    {
        // The first instance becomes Instance and survives scene loads; any later copy destroys
        // its own GameObject so only one remains.
        if (Instance == null)
        {
            Instance = this;
            DontDestroyOnLoad(this);
        }
        else if (Instance != this)
        {
            Destroy(gameObject);
            return;
        }
    }

    private void Start()
    {
        // Runs once at start with a value of 1.
        StartCoroutine(WXPayJob(1));
    }

    /// <summary>
    /// Adds up frame time while the request runs. Once more than TIMEOUT (5) seconds have passed,
    /// it stops waiting and shows the message if isMessage is set. It does not cancel the request,
    /// so callers check isDone afterwards to tell a finished reply from a timed-out one.
    /// </summary>
    private IEnumerator TimeOut(WWW www, bool isMessage)
    {
        //假设5s都没有下载成功，则视为超时
        float timer = 0;
        bool failed = false;
        while (!www.isDone)
        {
            if (timer > TIMEOUT)
            {
                failed = true;
                break;
            }
            timer += Time.deltaTime;
            //每帧都要检查，否则就失去逐帧的检测意义了。
            yield return new WaitForEndOfFrame();
        }
        if (failed && isMessage)
        {
            Util.CallMethod("Game", "ShowYesPanel", "长时间未连接到服务器", "确定");
            Util.CallMethod("Game", "HideLoadingPanel");
        }
    }

    public void SignUp()
    {
        StartCoroutine(SignUpJob());
    }

    public void Login(string name, string passw)
    {
        StartCoroutine(LoginUser(name, passw));
    }

    private IEnumerator SignUpJob()
    {
        // The query parameters are fixed, and the reply is only logged.
        string postStr = "?uid=12uiiiow223d3" +
            "&pswd=123456" +
            "&name=123456" +
            "&gender=boy" +
            "&age=123" +
            "&score=123";
        WWW www = new WWW(URL_SIGNUP + postStr);
        yield return www;
        if (!www.isDone || www.error != null)
        {
            Debug.Log("错误" + www.error);
            www.Dispose();
        }
        else
        {
            Debug.Log("正确" + www.text);
        }
    }

    private IEnumerator LoginUser(string name, string passw)
    {
        JSONNode node = new JSONClass();
        node["userid"] = name;
        node["userpw"] = passw;
        // The Replace turns a quoted "0" into a bare number, so "userpw":"0" is sent as
        // "userpw":0.
        byte[] sending = Encoding.UTF8.GetBytes(node.ToString().Replace("\"0\"", "0")); //这里一定要替换，否则会添加上两个反斜线
        WWW www = new WWW(URL_LOGIN, sending, text_headers);
        yield return StartCoroutine(TimeOut(www, true));
        if (!www.isDone || www.error != null)
        {
            Util.CallMethod("Game", "ShowYesPanel", "登录失败", "确定");
            Util.CallMethod("Game", "HideLoadingPanel");
            www.Dispose();
        }
        else
        {
            Debug.Log("LoginUp result : " + www.text);
            // Only the replies "126" (failure) and "127" (success) are handled; any other text is
            // only logged.
            switch (www.text)
            {
                case "126":
                    Util.CallMethod("Game", "ShowYesPanel", "登录失败", "确定");
                    Util.CallMethod("Game", "HideLoadingPanel");
                     break;
                case "127":
                    Util.CallMethod("LoginCtrl","Login_Ok", name,passw);
                    break;

            }

        }

    }

    public void SignByWx(string wxid)
    {
        StartCoroutine(SignWXJob(wxid));
    }
    //微信一键登录返回的信息
    private IEnumerator SignWXJob(string wxid)
    {
        JSONNode node = new JSONClass();
        node["wxid"] = wxid;
        byte[] sending = Encoding.UTF8.GetBytes(node.ToString().Replace("\"0\"", "0")); //这里一定要替换，否则会添加上两个反斜线
        WWW www = new WWW(URL_SIGNUPWX, sending, text_headers);
        yield return StartCoroutine(TimeOut(www, true));

        if (!www.isDone || www.error != null)
        {
            Util.CallMethod("Game", "ShowYesPanel", "注册微信失败", "确定");
            Util.CallMethod("Game", "HideLoadingPanel");
            www.Dispose();
        }
        else
        {
            Debug.Log("SignUp result received");
            // The reply must be a JSON object with userid and userpw; those values are saved and
            // then used to log in.
            JSONNode jnode = JSONNode.Parse(www.text);
            //保存账号和密码
            Util.SaveYouKe_MartialServic(jnode["userid"].Value,  jnode["userpw"].Value);
            //登录
            Login(jnode["userid"].Value, jnode["userpw"].Value);
        }
    }

    private IEnumerator WXPayJob(int pay_value)
    {
        
        // The account name is read from the PlayerPrefs key "haveData".
        WWW www = new WWW(URL_WXPAY + pay_value + "&name="+PlayerPrefs.GetString("haveData"));
        yield return www;
        if (!www.isDone || www.error != null)
        {
            Util.CallMethod("Game", "ShowYesPanel", "发起微信支付失败", "确定");
            Util.CallMethod("Game", "HideLoadingPanel");
            www.Dispose();
            Debug.Log("错误" + www.error);
        }
        else
        {
            //以下是代码获取
            //步骤：LoadXml->SelectSingleNode(string)->SelectSingleNode(xml)
            //      ->ChildNodes->InnerText
            Debug.Log("正确" + www.text);
            XmlDocument xml = new XmlDocument();
            xml.LoadXml(www.text);
            // Expects the reply to be an xml element wrapped in a string element. Each child
            // element of xml is copied into wx_code under its element name, replacing any value
            // from an earlier reply. All four keys checked below must be present, because the
            // dictionary indexer is used.
            XmlNode xml_s = xml.SelectSingleNode("string");
            XmlNode root = xml_s.SelectSingleNode("xml");
            XmlNodeList xmlList = root.ChildNodes;
            foreach(XmlElement element in xmlList)  
            {  
                wx_code[element.Name] = element.InnerText;
                UnityEngine.Debug.LogError(element.InnerText);
            }
            //调起微信支付
            if (wx_code["return_code"].Equals("SUCCESS") && wx_code["return_msg"].Equals("OK") && 
                wx_code["mch_id"].Equals("YOUR_MCH_ID") && wx_code["appid"].Equals("YOUR_WECHAT_APP_ID"))
            {
                // dt1970 has no time zone kind, so ToLocalTime treats it as UTC and converts it to
                // local time. Subtracting that from local Now gives the seconds since the Unix
                // epoch, which is passed on as a string.
                DateTime dt1970 = new DateTime(1970, 1, 1);
                DateTime tc = System.TimeZone.CurrentTimeZone.ToLocalTime(dt1970);
                TimeSpan cha = (DateTime.Now - tc);
                long dingdan = (long)cha.TotalSeconds;
                // Needs a scene object named WeiXinMananger that carries a WeiXinManager. The
                // prepay id, nonce, timestamp and sign are passed in that order.
                GameObject.Find("WeiXinMananger").GetComponent<WeiXinManager>().WXPAY(wx_code["prepay_id"], wx_code["nonce_str"], dingdan+"", wx_code["sign"]);
            }
        }
    }
    
}
