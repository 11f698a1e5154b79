/*
 * Drives WebProtocolManager and WebManager against the GameServer on Scene.Port. Each test calls
 * Scene.Run() after its requests and then reads Scene.Calls(), a list of recorded Lua calls shaped
 * as "Name|arg|arg". That list grows through the whole test, so indices count every earlier call.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using LuaFramework;
using UnityEngine;
using Xunit;

public class WebTests
{
	static WebProtocolManager Web { get { return WebProtocolManager.Instance; } }

	// Serves the stand-in again from a changed copy of its data file for the duration of a test.
	static void WithServerData(Func<string, string> edit, Action test)
	{
		string saved = File.ReadAllText(Scene.DataFile);
		Scene.Server.Stop();
		File.WriteAllText(Scene.DataFile, edit(saved));
		Scene.Server = new GameServer(Scene.Port, Scene.DataFile);
		Scene.Server.Start();
		try
		{
			test();
		}
		finally
		{
			Scene.Server.Stop();
			File.WriteAllText(Scene.DataFile, saved);
			Scene.Server = new GameServer(Scene.Port, Scene.DataFile);
			Scene.Server.Start();
		}
	}

	[Fact]
	public void GuestSignUpKeepsTheAccountAndLogsIn()
	{
		Scene.Start();
		Web.SignUp();
		Scene.Run();
		string id = PlayerPrefs.GetString("haveData");
		Assert.StartsWith("yk", id);
		Assert.Contains("LoginCtrl.Login_Ok|" + id + "|" + PlayerPrefs.GetString("havePassword"), Scene.Calls());
		Web.SignByWx("wx-42");
		Scene.Run();
		string wx = PlayerPrefs.GetString("haveData");
		Assert.NotEqual(id, wx);
		Assert.Contains("LoginCtrl.Login_Ok|" + wx + "|" + PlayerPrefs.GetString("havePassword"), Scene.Calls());
	}

	[Fact]
	public void EachLoginAnswerHasItsEffect()
	{
		GameMgrSc gms = Scene.Start();
		Web.Login("hero01", "secret01");
		Scene.Run();
		// Each account's login gives player_neice_flag a different value (1, 1.1, 1.2), which
		// shows which answer was applied.
		Assert.Equal(1f, gms.player_neice_flag);
		Web.Login("tester1", "pw");
		Scene.Run();
		Assert.Equal(1.1f, gms.player_neice_flag);
		Web.Login("tester2", "pw");
		Scene.Run();
		Assert.Equal(1.2f, gms.player_neice_flag);
		Assert.Equal(3, Scene.Calls().FindAll(c => c.StartsWith("LoginCtrl.Login_Ok|")).Count);
		Web.Login("hero01", "wrong");
		Scene.Run();
		// The three successful logins hold indices 0 to 2, so a wrong password's two calls land at
		// 3 and 4.
		Assert.Equal(new[] { "Game.ShowYesPanel|登录失败|确定", "Game.HideLoadingPanel" }, Scene.Calls().GetRange(3, 2));
		// Raising min_svc from 2 to 3 turns the same login into GengXinPanel at index 5. Changing
		// svckey turns it into a panel at index 6.
		WithServerData(d => d.Replace("\"min_svc\": 2", "\"min_svc\": 3"), () =>
		{
			Web.Login("hero01", "secret01");
			Scene.Run();
			Assert.Equal("LoginCtrl.GengXinPanel", Scene.Calls()[5]);
		});
		WithServerData(d => d.Replace("\"svckey\": \"YOUR_SERVICE_KEY\"", "\"svckey\": \"OTHER\""), () =>
		{
			Web.Login("hero01", "secret01");
			Scene.Run();
			Assert.Equal("Game.ShowYesPanel|请重新下载正常渠道的安装包。|确定", Scene.Calls()[6]);
		});
	}

	[Fact]
	public void ServerDownAndTimeOutEndTheLogin()
	{
		Scene.Start();
		Scene.Server.Stop();
		try
		{
			// With the server stopped, the refused connection gives the same two calls as a wrong
			// password. A listener that accepts but never answers then adds a different panel
			// before those two calls.
			Web.Login("hero01", "secret01");
			Scene.Run();
			Assert.Equal(new List<string> { "Game.ShowYesPanel|登录失败|确定", "Game.HideLoadingPanel" }, Scene.Calls());
			TcpListener silent = new TcpListener(IPAddress.Loopback, Scene.Port);
			silent.Start();
			try
			{
				Web.Login("hero01", "secret01");
				Scene.Run();
				Assert.Equal(new[] { "Game.ShowYesPanel|长时间未连接到服务器|确定", "Game.HideLoadingPanel", "Game.ShowYesPanel|登录失败|确定", "Game.HideLoadingPanel" }, Scene.Calls().GetRange(2, 4));
			}
			finally
			{
				silent.Stop();
			}
		}
		finally
		{
			Scene.Server = new GameServer(Scene.Port, Scene.DataFile);
			Scene.Server.Start();
		}
	}

	[Fact]
	public void GmCompensationAndGiftsApplyOrReportNone()
	{
		GameMgrSc gms = Scene.Start();
		int level = gms.GetGame_level();
		Web.DebugGM("hero01");
		Scene.Run();
		// The expected numbers follow hero01's GM entry in the server data, and the summary panel
		// gives each applied part its own line.
		Assert.Equal(level + 2, gms.GetGame_level());
		Assert.Equal(500, gms.GetGame_money());
		Assert.Equal(80, gms.GetGameExp());
		Assert.True(gms.Ayaya);
		for (int map = 0; map <= 3; map++) Assert.True(gms.GetMapClockById(map));
		Assert.False(gms.GetMapClockById(4));
		Assert.Equal(2, gms.GetItemNum(5));
		Assert.Equal(1, gms.GetItemNum(7));
		Assert.Contains("Game.ShowYesPanel|级别增加2\n金钱增加500\n经验增加80\n开启作弊：必杀\n解锁地图\n获得物品\n|确定", Scene.Calls());
		Web.LiBaoGet("hero01", "NEWYEAR");
		Scene.Run();
		Assert.Equal(800, gms.GetGame_money());
		Assert.Equal(3, gms.GetItemNum(9));
		Assert.Equal(1, gms.GetItemNum(11));
		// The unknown name and unknown code each show a panel and leave money at 800, the value
		// set by the NEWYEAR gift.
		Web.DebugGM("nobody");
		Web.LiBaoGet("hero01", "NOSUCHCODE");
		Scene.Run();
		Assert.Contains("Game.ShowYesPanel|未查到相关调试补偿|确定", Scene.Calls());
		Assert.Contains("Game.ShowYesPanel|没有找到相关礼包奖励|确定", Scene.Calls());
		Assert.Equal(800, gms.GetGame_money());
	}

	[Fact]
	public void LuaWebCallHandsEachKindOfAnswerToLua()
	{
		Scene.Start();
		HttpListener own = new HttpListener();
		// Port 0 lets the system choose a free port, which is read and released for HttpListener
		// to use.
		TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
		probe.Start();
		string url = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
		probe.Stop();
		own.Prefixes.Add(url);
		own.Start();
		string body = null;
		// /slow is never answered, /json returns two fields, /fail returns status 500, and any
		// other path returns plain text. The last request body is kept for checking.
		ThreadPool.QueueUserWorkItem(_ =>
		{
			while (own.IsListening)
			{
				HttpListenerContext c;
				try { c = own.GetContext(); } catch (Exception) { return; }
				string path = c.Request.Url.AbsolutePath;
				if (path == "/slow") continue;
				body = new StreamReader(c.Request.InputStream).ReadToEnd();
				string answer = path == "/json" ? "{\"n0\":\"a\",\"n1\":\"b\"}" : "zdy:42";
				c.Response.StatusCode = path == "/fail" ? 500 : 200;
				byte[] b = Encoding.UTF8.GetBytes(answer);
				c.Response.OutputStream.Write(b, 0, b.Length);
				c.Response.Close();
			}
		});
		try
		{
			Web.LuaCallWeb(new[] { url + "json", "x", "y" });
			Scene.Run();
			// Extra arguments are posted as key1 and key2. The JSON values go to CallWebJobArray
			// and are padded with empty strings to ten slots: a, b and eight empties. The first
			// value is also in Util.getParam.
			Assert.Equal("{\"key1\":\"x\", \"key2\":\"y\"}", body);
			Assert.Equal("Game.CallWebJobArray|a|b||||||||", Scene.Calls()[0]);
			Assert.Equal("a", Util.getParam[0]);
			Web.LuaCallWeb(new[] { url + "const" });
			Scene.Run();
			Assert.Equal("Game.CallWebJobChangLiang|zdy:42", Scene.Calls()[1]);
			Web.LuaCallWeb(new[] { url + "fail" });
			Scene.Run();
			Assert.StartsWith("Game.CallWebJobError|500", Scene.Calls()[2]);
			Web.LuaCallWeb(new[] { url + "slow" });
			Scene.Run();
			// The unanswered request's error is the call at index 5, after two calls recorded at
			// indices 3 and 4.
			Assert.Equal("Game.CallWebJobError|nil", Scene.Calls()[5]);
		}
		finally
		{
			own.Stop();
		}
	}

	[Fact]
	public void PlayerCardAndRanking()
	{
		Scene.Start();
		Web.MingPian("hero02");
		Web.MingPian("nobody");
		Scene.Run();
		Assert.Contains("Game.ShowMingPian|2|hero02||0|2|45|毕武|8||0||3", Scene.Calls());
		Assert.Contains("Game.ShowYesPanel|未找到用户信息|确定", Scene.Calls());
		Web.PaiHang(0);
		Scene.Run();
		Assert.Equal("PhCtrl.PHData", Scene.Calls()[2]);
		List<DxsNetPro> page = DxsNetProList.list_paihangbang;
		DxsNetPro hero = page.Find(p => p.sdata2 == "hero02");
		Assert.Equal(new object[] { "毕武", 45, 2, 3 }, new object[] { hero.sdata4, hero.data3, hero.data2, hero.data5 });
		// hero02's ranking row matches its card, and data3 (45 for hero02) never rises further
		// down the page.
		for (int i = 1; i < page.Count; i++) Assert.True(page[i - 1].data3 >= page[i].data3);
	}

	[Fact]
	public void TopUpOrderIsSignedAndEndsUnpaid()
	{
		GameMgrSc gms = Scene.Start();
		Dictionary<string, string> prs = new Dictionary<string, string> { { "total_fee", "10" }, { "appid", "A" }, { "body", "B" } };
		// The keys come out sorted (total_fee was added first but is joined last), as key=value
		// pairs linked by & with the pay key at the end.
		Assert.Equal("appid=A&body=B&total_fee=10&key=YOUR_WX_PAY_KEY", WebProtocolManager.getParamSrc(prs));
		WebProtocolManager.requestPay(100);
		Scene.Run();
		// requestPay records no Lua call, leaves a prepay id starting with wx, and adds no balance
		// because the order is never paid.
		Assert.Empty(Scene.Calls());
		Assert.StartsWith("wx", GameObject.Find("WeiXinMananger").GetComponent<WeiXinManager>().lastPrepayId);
		Assert.Equal(0f, gms.getRmbGlod());
	}

	[Fact]
	public void WebManagerSignsUpLogsInAndPlacesItsOrder()
	{
		Scene.Start();
		PlayerPrefs.SetString("haveData", "hero01");
		WebManager wm = new GameObject("WebManager").AddComponent<WebManager>();
		// Just adding WebManager with haveData set places an order, with no further call.
		Scene.Run();
		Assert.StartsWith("wx", GameObject.Find("WeiXinMananger").GetComponent<WeiXinManager>().lastPrepayId);
		wm.Login("hero01", "secret01");
		wm.Login("hero01", "bad");
		Scene.Run();
		Assert.Contains("LoginCtrl.Login_Ok|hero01|secret01", Scene.Calls());
		Assert.Contains("Game.ShowYesPanel|登录失败|确定", Scene.Calls());
		wm.SignByWx("wx-web");
		wm.SignUp();
		Scene.Run();
		Assert.Contains("LoginCtrl.Login_Ok|" + PlayerPrefs.GetString("haveData") + "|" + PlayerPrefs.GetString("havePassword"), Scene.Calls());
		Assert.Contains("\"12uiiiow223d3\"", File.ReadAllText(Scene.DataFile));
	}
}
