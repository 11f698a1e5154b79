// Stand-in for the game's server: answers the client's Pal/*, register and WXOrder requests from its own store (DATAFILE).
// It also answers WeChat pay's unified order (/pay/unifiedorder) as a plain billing stand-in: it keeps the posted
// <xml> order as NOTPAY and answers return_code, return_msg, the order's appid and mch_id, a new nonce_str and prepay_id.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using System.Xml.Linq;

public class GameServer
{
    static readonly JsonSerializerOptions Relaxed = new JsonSerializerOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };
    static readonly JsonSerializerOptions RelaxedIndented = new JsonSerializerOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping, WriteIndented = true };
    const string Alnum = "abcdefghijklmnopqrstuvwxyz0123456789";

    readonly int port;
    readonly string dataFile;
    readonly object gate = new object();
    readonly Dictionary<string, string[]> orders = new Dictionary<string, string[]>(); // prepay_id -> spid or out_trade_no, name or body, nonce_str, trade_state
    JsonObject root;
    HttpListener listener;

    public GameServer(int port, string dataFile)
    {
        this.port = port;
        this.dataFile = dataFile;
    }

    public void Start()
    {
        string text = File.Exists(dataFile) ? File.ReadAllText(dataFile) : "";
        root = string.IsNullOrWhiteSpace(text) ? new JsonObject() : JsonNode.Parse(text).AsObject();
        listener = new HttpListener();
        listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        listener.Start();
        Task.Run(Loop);
    }

    public void Stop()
    {
        try { listener?.Stop(); listener?.Close(); } catch (ObjectDisposedException) { }
    }

    async Task Loop()
    {
        while (listener.IsListening)
        {
            HttpListenerContext ctx;
            try { ctx = await listener.GetContextAsync(); }
            catch (Exception) { return; }
            _ = Task.Run(() => Serve(ctx));
        }
    }

    void Serve(HttpListenerContext ctx)
    {
        var req = ctx.Request;
        string path = req.Url.AbsolutePath.TrimEnd('/');
        string body;
        using (var reader = new StreamReader(req.InputStream, Encoding.UTF8)) body = reader.ReadToEnd();
        JsonObject json = null;
        try { json = string.IsNullOrWhiteSpace(body) ? null : JsonNode.Parse(body) as JsonObject; } catch (JsonException) { }
        json ??= new JsonObject();

        string answer;
        int status = 200;
        try
        {
            lock (gate) answer = Dispatch(path, json, req.QueryString, body);
        }
        catch (Exception e)
        {
            status = 500;
            answer = e.Message;
        }
        if (answer == null) { status = 404; answer = "not found"; }

        byte[] bytes = Encoding.UTF8.GetBytes(answer);
        var res = ctx.Response;
        res.StatusCode = status;
        res.ContentType = answer.StartsWith("<") ? "text/xml; charset=utf-8" : "text/plain; charset=utf-8";
        res.ContentLength64 = bytes.Length;
        try { res.OutputStream.Write(bytes, 0, bytes.Length); res.Close(); } catch (Exception) { }
        string shown = answer.Length <= 4 ? answer : "(" + bytes.Length + " bytes)";
        Console.WriteLine(req.HttpMethod + " " + req.Url.AbsolutePath + " -> " + status + " " + shown);
    }

    // Returns the answer text, or null for an unknown path.
    string Dispatch(string path, JsonObject body, System.Collections.Specialized.NameValueCollection query, string text)
    {
        if (path.EndsWith("/Pal/user/signup")) return SignUp();
        if (path.EndsWith("/Pal/user/signup_wx")) return SignUpWx(Str(body["wxid"]) ?? "");
        if (path.EndsWith("/Pal/user/login")) return Login(body);
        if (path.EndsWith("/Pal/gm/playersave")) return PlayerSave(Str(body["userid"]), Str(body["data"]));
        if (path.EndsWith("/Pal/gm/playerdata")) return PlayerData(Str(body["userid"]));
        if (path.EndsWith("/Pal/gm/mingpian")) return MingPian(Str(body["userid"]));
        if (path.EndsWith("/Pal/gm/phlist")) return PhList(Int(body["index"]));
        if (path.EndsWith("/Pal/gm/debuginfo")) return Entry("gm", Str(body["userid"]));
        if (path.EndsWith("/Pal/lb/lbinfo")) return Entry("libao", Str(body["lbcode"]));
        if (path.EndsWith("/Pal/gm/sertime")) return DateTimeOffset.UtcNow.ToUnixTimeSeconds().ToString();
        if (path.EndsWith("/register")) return Register(query["uid"], query["pswd"]);
        if (path.EndsWith("/WXOrder")) return WXOrder(query["spid"] ?? "", query["name"] ?? "");
        if (path.EndsWith("/pay/unifiedorder")) return UnifiedOrder(XElement.Parse(text));
        return null;
    }

    // ---- store helpers ----

    static string Str(JsonNode n)
    {
        if (n == null) return null;
        return n.GetValueKind() == JsonValueKind.String ? n.GetValue<string>() : n.ToJsonString();
    }

    static long Int(JsonNode n)
    {
        string s = Str(n);
        return long.TryParse(s, out long v) ? v : (double.TryParse(s, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out double d) ? (long)d : 0);
    }

    JsonObject Section(string name)
    {
        if (root[name] is JsonObject o) return o;
        o = new JsonObject();
        root[name] = o;
        return o;
    }

    JsonObject Player(string userid) => userid == null ? null : Section("players")[userid] as JsonObject;

    // Creates a player (a generated guest id when userid is null) and returns its userid.
    string CreatePlayer(string userid, string userpw, string wxid)
    {
        var players = Section("players");
        long idx = players.Select(p => Int((p.Value as JsonObject)?["idx"])).DefaultIfEmpty(0).Max() + 1;
        if (userid == null)
        {
            long n = idx;
            while (players.ContainsKey(userid = "yk" + n.ToString("D6"))) n++;
        }
        var p = new JsonObject { ["userpw"] = userpw ?? Random(8), ["idx"] = idx, ["data"] = "" };
        if (wxid != null) p["wxid"] = wxid;
        players[userid] = p;
        Save();
        return userid;
    }

    void Save()
    {
        File.WriteAllText(dataFile, root.ToJsonString(RelaxedIndented));
    }

    static string Random(int length)
    {
        var chars = new char[length];
        for (int i = 0; i < length; i++) chars[i] = Alnum[RandomNumberGenerator.GetInt32(Alnum.Length)];
        return new string(chars);
    }

    static string Account(string userid, JsonObject p) =>
        new JsonObject { ["userid"] = userid, ["userpw"] = Str(p["userpw"]) }.ToJsonString(Relaxed);

    // ---- endpoints ----

    string SignUp()
    {
        string userid = CreatePlayer(null, null, null);
        return Account(userid, Player(userid));
    }

    string SignUpWx(string wxid)
    {
        var found = Section("players").FirstOrDefault(kv => Str((kv.Value as JsonObject)?["wxid"]) == wxid);
        string userid = found.Value != null ? found.Key : CreatePlayer(null, null, wxid);
        return Account(userid, Player(userid));
    }

    string Login(JsonObject body)
    {
        string userid = Str(body["userid"]);
        var p = Player(userid);
        if (p == null || Str(p["userpw"]) != Str(body["userpw"])) return "126";
        if (root["min_svc"] != null && body["svc"] != null && Int(body["svc"]) < Int(root["min_svc"])) return "128";
        if (root["svckey"] != null && body["svckey"] != null && Str(body["svckey"]) != Str(root["svckey"])) return "129";
        var neice = (root["neice"] as JsonObject)?[userid];
        if (neice != null)
        {
            long level = Int(neice);
            if (level == 1) return "147";
            if (level == 2) return "148";
        }
        return "127";
    }

    string PlayerSave(string userid, string data)
    {
        var p = Player(userid);
        if (p == null) return "146";
        p["data"] = data ?? "";
        Save();
        return "1";
    }

    string PlayerData(string userid)
    {
        string data = Str(Player(userid)?["data"]);
        return string.IsNullOrEmpty(data) ? "146" : data;
    }

    string MingPian(string userid)
    {
        var p = Player(userid);
        return p == null ? "146" : Card(userid, p).ToJsonString(Relaxed);
    }

    string PhList(long index)
    {
        var cards = Section("players")
            .Where(kv => kv.Value is JsonObject p && !string.IsNullOrEmpty(Str(p["data"])))
            .Select(kv => Card(kv.Key, (JsonObject)kv.Value))
            .OrderByDescending(c => Int(c["level"]))
            .ThenBy(c => Int(c["idx"]))
            .Skip((int)(index * 10)).Take(10);
        return new JsonArray(cards.ToArray<JsonNode>()).ToJsonString(Relaxed);
    }

    // The player card: every value a JSON string, as MingPianJob parses it.
    static JsonObject Card(string userid, JsonObject p)
    {
        JsonObject data = null;
        try { data = JsonNode.Parse(Str(p["data"]) ?? "") as JsonObject; } catch (JsonException) { }
        string Text(string key) => Str(data?[key]) ?? "";
        string Num(string key) => Str(data?[key]) ?? "0";
        return new JsonObject
        {
            ["idx"] = Int(p["idx"]).ToString(),
            ["userid"] = userid,
            ["pycode"] = "",
            ["sex"] = Num("labSex"),
            ["menpai"] = Num("game_menpai"),
            ["level"] = Num("game_level"),
            ["name"] = Text("labActorName"),
            ["plot"] = Num("curTaskIndex"),
            ["qian"] = "",
            ["flag"] = "0",
            ["chenwei"] = "",
            ["headid"] = Num("headId"),
        };
    }

    string Entry(string section, string key)
    {
        var e = key == null ? null : (root[section] as JsonObject)?[key];
        return e == null ? "131" : e.ToJsonString(Relaxed);
    }

    string Register(string uid, string pswd)
    {
        if (Player(uid) == null) uid = CreatePlayer(uid, pswd ?? "", null);
        return Account(uid, Player(uid));
    }

    string WXOrder(string spid, string name)
    {
        var wx = root["wx"] as JsonObject;
        string nonce = Random(16);
        var fields = new SortedDictionary<string, string>(StringComparer.Ordinal)
        {
            ["return_code"] = "SUCCESS",
            ["return_msg"] = "OK",
            ["appid"] = Str(wx?["appid"]) ?? "",
            ["mch_id"] = Str(wx?["mch_id"]) ?? "",
            ["nonce_str"] = nonce,
            ["prepay_id"] = KeepOrder(spid, name, nonce),
            ["trade_type"] = "APP",
            ["trade_state"] = "NOTPAY",
        };
        string src = string.Join("&", fields.Where(kv => kv.Value != "").Select(kv => kv.Key + "=" + kv.Value))
                     + "&key=" + (Str(wx?["key"]) ?? "");
        string sign = Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes(src)));

        var sb = new StringBuilder("<string><xml>");
        foreach (string k in new[] { "return_code", "return_msg", "appid", "mch_id", "nonce_str", "prepay_id" })
            sb.Append('<').Append(k).Append('>').Append(WebUtility.HtmlEncode(fields[k])).Append("</").Append(k).Append('>');
        sb.Append("<sign>").Append(sign).Append("</sign>");
        sb.Append("<trade_type>APP</trade_type><trade_state>NOTPAY</trade_state></xml></string>");
        return sb.ToString();
    }

    string UnifiedOrder(XElement order)
    {
        // Unlike WeChat Pay's unified order, which checks the request's sign and required fields
        // and answers with result_code, sign and trade_type, this stub checks nothing: it reads
        // only out_trade_no, body, appid and mch_id, echoes the last two, and its answer has no
        // sign or result_code. A body that is not XML throws in Dispatch and becomes a 500 with
        // the exception text, where the real service answers with return_code FAIL.
        string nonce = Random(16), prepayId = KeepOrder((string)order.Element("out_trade_no"), (string)order.Element("body"), nonce);
        return new XElement("xml",
            new XElement("return_code", "SUCCESS"), new XElement("return_msg", "OK"),
            new XElement("appid", (string)order.Element("appid")), new XElement("mch_id", (string)order.Element("mch_id")),
            new XElement("nonce_str", nonce), new XElement("prepay_id", prepayId)).ToString(SaveOptions.DisableFormatting);
    }

    // Keeps a new NOTPAY order and returns its prepay_id.
    string KeepOrder(string id, string name, string nonce)
    {
        string prepayId = "wx" + DateTimeOffset.UtcNow.ToUnixTimeSeconds() + Random(12);
        orders[prepayId] = new[] { id, name, nonce, "NOTPAY" };
        return prepayId;
    }
}
