// Stand-in for the Unity engine (UnityEngine): value types, Random, Time, Debug, Application,
// Network, Resources, PlayerPrefs (a file under persistentDataPath) and audio without a device.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

		public static Vector3 zero { get { return new Vector3(0f, 0f, 0f); } }

		public static Vector3 one { get { return new Vector3(1f, 1f, 1f); } }

		public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }

		public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }

		public override string ToString() { return "(" + x + ", " + y + ", " + z + ")"; }
	}

	public struct Quaternion
	{
		public float x, y, z, w;

		public static Quaternion identity { get { return new Quaternion { w = 1f }; } }
	}

	public struct Color
	{
		public float r, g, b, a;

		public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }

		public Color(float r, float g, float b) : this(r, g, b, 1f) { }

		public static Color white { get { return new Color(1f, 1f, 1f, 1f); } }
	}

	public static class Random
	{
		static readonly System.Random rnd = new System.Random();

		/// <summary>An int from min up to but not including max (min when max is not above it).</summary>
		public static int Range(int min, int max) { return max <= min ? min : rnd.Next(min, max); }

		/// <summary>A float from min to max, both included.</summary>
		public static float Range(float min, float max) { return min + (float)rnd.NextDouble() * (max - min); }
	}

	public static class Time
	{
		/// <summary>Real seconds between the last two frames, at most maximumDeltaTime.</summary>
		public static float deltaTime;

		public static float maximumDeltaTime = 1f / 3f;

		public static float time { get { return Engine.Now; } }
	}

	public static class Debug
	{
		public static void Log(object message) { Console.WriteLine(message); }

		public static void LogError(object message) { Console.WriteLine(message); }
	}

	public static class Application
	{
		static string path;

		/// <summary>The folder named by GAME_DATA_DIR, else GameData under the working directory.</summary>
		public static string persistentDataPath
		{
			get
			{
				if (path == null)
				{
					path = Environment.GetEnvironmentVariable("GAME_DATA_DIR");
					if (string.IsNullOrEmpty(path)) path = Path.Combine(Directory.GetCurrentDirectory(), "GameData");
					Directory.CreateDirectory(path);
				}
				return path;
			}
		}
	}

	public struct NetworkPlayer
	{
		public string ipAddress { get { return "127.0.0.1"; } }
	}

	public static class Network
	{
		public static NetworkPlayer player { get { return new NetworkPlayer(); } }
	}

	public static class Resources
	{
		static readonly Dictionary<string, Object> loaded = new Dictionary<string, Object>();

		/// <summary>Prefabs come from the game's builders (Prefabs.Build); other assets are blank clips.</summary>
		public static Object Load(string path)
		{
			Object asset;
			if (loaded.TryGetValue(path, out asset)) return asset;
			Engine.buildingAsset = true;
			try
			{
				asset = Prefabs.Build(path);
			}
			finally
			{
				Engine.buildingAsset = false;
			}
			if (asset == null) asset = new AudioClip { name = path };
			loaded[path] = asset;
			return asset;
		}
	}

	public static class PlayerPrefs
	{
		class Store
		{
			public Dictionary<string, int> i { get; set; } = new Dictionary<string, int>();
			public Dictionary<string, float> f { get; set; } = new Dictionary<string, float>();
			public Dictionary<string, string> s { get; set; } = new Dictionary<string, string>();
		}

		static Store store;

		static string File { get { return Path.Combine(Application.persistentDataPath, "PlayerPrefs.json"); } }

		static Store Data
		{
			get
			{
				if (store == null) store = System.IO.File.Exists(File) ? JsonSerializer.Deserialize<Store>(System.IO.File.ReadAllText(File)) : new Store();
				return store;
			}
		}

		public static void Save() { System.IO.File.WriteAllText(File, JsonSerializer.Serialize(Data)); }

		static void Set<T>(Dictionary<string, T> d, string key, T value)
		{
			DeleteKeyOnly(key);
			d[key] = value;
			Save();
		}

		static T Get<T>(Dictionary<string, T> d, string key, T defaultValue)
		{
			T v;
			return d.TryGetValue(key, out v) ? v : defaultValue;
		}

		public static void SetInt(string key, int value) { Set(Data.i, key, value); }

		public static void SetFloat(string key, float value) { Set(Data.f, key, value); }

		public static void SetString(string key, string value) { Set(Data.s, key, value); }

		public static int GetInt(string key, int defaultValue = 0) { return Get(Data.i, key, defaultValue); }

		public static float GetFloat(string key, float defaultValue = 0f) { return Get(Data.f, key, defaultValue); }

		public static string GetString(string key, string defaultValue = "") { return Get(Data.s, key, defaultValue); }

		public static bool HasKey(string key) { return Data.i.ContainsKey(key) || Data.f.ContainsKey(key) || Data.s.ContainsKey(key); }

		static void DeleteKeyOnly(string key)
		{
			Data.i.Remove(key);
			Data.f.Remove(key);
			Data.s.Remove(key);
		}

		public static void DeleteKey(string key)
		{
			DeleteKeyOnly(key);
			Save();
		}

		public static void DeleteAll()
		{
			store = new Store();
			Save();
		}
	}

	public class Texture : Object { }

	public class AudioClip : Object
	{
		public float length { get { return 0f; } }
	}

	/// <summary>No sound device: a source keeps its clip, volume, loop and whether it is playing.</summary>
	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public float volume = 1f;
		public bool loop;
		public float dopplerLevel = 1f;
		public float spatialBlend;
		public bool isPlaying { get; private set; }

		public void Play() { isPlaying = true; }

		public void Stop() { isPlaying = false; }

		public void Pause() { isPlaying = false; }

		public void PlayOneShot(AudioClip oneShot) { isPlaying = true; }

		public static void PlayClipAtPoint(AudioClip clip, Vector3 position)
		{
			GameObject go = new GameObject("One shot audio");
			go.transform.position = position;
			AudioSource source = go.AddComponent<AudioSource>();
			source.clip = clip;
			source.Play();
			Object.Destroy(go, clip == null ? 0f : clip.length);
		}
	}
}
