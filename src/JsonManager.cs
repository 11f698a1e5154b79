/*
 * Keeps key/value settings in one static JSON document of the form {"data":{...}}, held both as
 * text in json and parsed in _Data, and saves it to a file in the app's persistent data folder.
 * JsonReader loads or creates that file and must run before any setter, because Set rebuilds _Data
 * from the json text. The typed setters store every value as its string form, and the typed
 * getters parse that string back. Changes stay in memory until JsonWriter writes the text out,
 * while DeleteAll clears memory and removes the file.
 */
using UnityEngine;
using System.IO;
using LitJson;

public class JsonManager
{
    private static string path = Application.persistentDataPath + "/data.json";
    private static string json = string.Empty;
    private static JsonData _Data = new JsonData();


    /// <summary>
    /// 设置保存数据
    /// </summary>
    /// <param name="key"></param>传入数据的Key
    /// <param name="value"></param>传入value
    public static void SetString(string key, string value)
    {
        Set(key, value);
    }

    public static void SetInt(string key, int value)
    {
        Set(key, value);
    }

    public static void SetFloat(string key, float value)
    {
        Set(key, value);
    }

    /// <summary>
    /// When the stored string already equals the new one, nothing is written. Otherwise the method
    /// reparses json, sets the entry and reserializes it, so json and _Data stay in step. For
    /// example, SetInt("coins", 5) stores "5", and GetInt later parses that back to 5.
    /// </summary>
    private static void Set(string key, object value)
    {
        if (HasKey(key) && _Data["data"][key].ToString().Equals(value.ToString()))
            return;
        _Data = JsonMapper.ToObject(json);
        _Data["data"][key] = value.ToString();
        json = _Data.ToJson();
    }

    /// <summary>
    /// 获取保存数据
    /// </summary>
    /// <param name="key"></param>传入数据的Key
    public static string GetString(string key)
    {
        // Assumes the key is present; use the overload with a default when it may be absent.
        return _Data["data"][key].ToString();
    }

    /// <summary>
    /// 获取保存数据 可设置返回默认值
    /// </summary>
    public static string GetString(string key, string defaultValue)
    {
        if (HasKey(key))
            return _Data["data"][key].ToString();
        return defaultValue;
    }


    public static int GetInt(string key)
    {
        return int.Parse(_Data["data"][key].ToString());
    }

    public static int GetInt(string key, int defaultValue)
    {
        if (HasKey(key))
            return int.Parse(_Data["data"][key].ToString());
        return defaultValue;
    }

    public static float GetFloat(string key)
    {
        return float.Parse(_Data["data"][key].ToString());
    }

    public static float GetFloat(string key, float defaultValue)
    {
        if (HasKey(key))
            return float.Parse(_Data["data"][key].ToString());
        return defaultValue;
    }
    /// <summary>
    /// 判断是否已经包含了该数据
    /// </summary>
    /// <param name="key"></param>数据的Key
    public static bool HasKey(string key)
    {
        // The test on the json text only matches a substring, so a key that appears inside another
        // key or value passes it; the ContainsKey check decides. An entry holding an empty string
        // counts as absent, and DeleteKey relies on that.
        if (json.Contains(key) && _Data["data"].ContainsKey(key))
        {
            if (!GetString(key).Equals(string.Empty))
                return true;
            return false;
        }
        return false;
    }

    /// <summary>
    /// 删除指定数据
    /// </summary>
    /// <param name="key"></param>数据的Key
    public static void DeleteKey(string key)
    {
        Set(key, string.Empty);
    }

    /// <summary>
    /// 删除全部数据
    /// </summary>
    public static void DeleteAll()
    {
        json = "{\"data\":{}}";
        _Data = JsonMapper.ToObject(json);
        if (File.Exists(path))
            File.Delete(path);
        Debug.Log("删除完毕");

    }

    /// <summary>
    /// 将数据写入存储器
    /// </summary>
    public static void JsonWriter()
    {
        using (StreamWriter sw = File.CreateText(path))
        {
            sw.Write(json);
            Debug.Log("创建一个存储路径");
        }
    }

    /// <summary>
    /// 从存储器中读取数据
    /// </summary>
    public static bool JsonReader()
    {
        bool isOn = File.Exists(path);//文件 (file)是否存在
        Debug.Log("path = " + path);
        if (!isOn)
        {
            // When there is no file, the new document gets one placeholder entry named "data" with
            // an empty value, so HasKey reports it as absent; the document is written to disk at
            // once.
            _Data["data"] = new JsonData();
            _Data["data"]["data"] = string.Empty; //无
            json = _Data.ToJson();
            JsonWriter();//写入存储器
        }
        else
        {
            using (StreamReader sr = File.OpenText(path))
            {
                json = sr.ReadToEnd();
                _Data = JsonMapper.ToObject(json);
            }
        }
        // Returns true only when the data came from an existing file, so callers can tell a first
        // run.
        return isOn;
    }
}
