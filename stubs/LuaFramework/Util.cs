// Stand-in for LuaFramework's Util: CallMethod into the running Lua state, md5, and blank
// placeholders for the art it loads. SaveYouKe_MartialServic, GetLiBao and getParam are the
// game's own members of this class and do their real work.
using System;
using System.Security.Cryptography;
using System.Text;
using UnityEngine;

namespace LuaFramework
{
	public static class Util
	{
		/// <summary>The last array a web call handed to Lua (WebProtocolManager.LuaCallWeb).</summary>
		public static string[] getParam;

		/// <summary>Calls the Lua function module.func; when Lua has none, logs the call and returns null.</summary>
		public static object[] CallMethod(string module, string func, params object[] args)
		{
			object[] r = LuaManager.Instance == null ? null : LuaManager.Instance.CallFunction(module, func, args);
			if (r == null) Debug.Log("Lua " + module + "." + func + "(" + string.Join(", ", args) + ")");
			return r;
		}

		public static string md5(string source)
		{
			byte[] hash = MD5.HashData(Encoding.UTF8.GetBytes(source));
			return Convert.ToHexString(hash).ToLowerInvariant();
		}

		public static AudioClip LoadAudio(string bundleName, string name)
		{
			return new AudioClip { name = name };
		}

		public static void SetUITexture(GameObject go, string bundleName, string name)
		{
			go.GetComponent<UITexture>().mainTexture = new Texture { name = name };
		}

		/// <summary>Keeps the guest account on this machine ("haveData" holds the account).</summary>
		public static void SaveYouKe_MartialServic(string userid, string userpw)
		{
			PlayerPrefs.SetString("haveData", userid);
			PlayerPrefs.SetString("havePassword", userpw);
		}

		/// <summary>Sends a gift code with the kept account.</summary>
		public static void GetLiBao(string code)
		{
			WebProtocolManager.Instance.LiBaoGet(PlayerPrefs.GetString("haveData"), code);
		}
	}
}
