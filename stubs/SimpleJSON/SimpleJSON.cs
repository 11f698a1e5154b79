// Stand-in for SimpleJSON: JSONNode, JSONClass, JSONArray and JSONData; parses JSON text and writes
// it back, every value kept as text (so values are written quoted, as SimpleJSON does).
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace SimpleJSON
{
	public class JSONNode
	{
		public virtual JSONNode this[string key] { get { return null; } set { } }

		public virtual JSONNode this[int index] { get { return null; } }

		public virtual string Value { get { return string.Empty; } set { } }

		public virtual int Count { get { return 0; } }

		public virtual void Add(JSONNode item) { }

		public virtual int AsInt
		{
			get
			{
				double v;
				return double.TryParse(Value, NumberStyles.Float, CultureInfo.InvariantCulture, out v) ? (int)v : 0;
			}
			set { Value = value.ToString(CultureInfo.InvariantCulture); }
		}

		public JSONArray AsArray { get { return this as JSONArray; } }

		public static implicit operator JSONNode(string s) { return new JSONData(s); }

		public static implicit operator string(JSONNode d) { return d == null ? null : d.Value; }

		internal static string Quote(string s)
		{
			StringBuilder sb = new StringBuilder("\"");
			foreach (char c in s)
			{
				if (c == '"' || c == '\\') sb.Append('\\').Append(c);
				else if (c == '\n') sb.Append("\\n");
				else if (c == '\r') sb.Append("\\r");
				else if (c == '\t') sb.Append("\\t");
				else if (c < ' ') sb.Append("\\u").Append(((int)c).ToString("x4"));
				else sb.Append(c);
			}
			return sb.Append('"').ToString();
		}

		public static JSONNode Parse(string text)
		{
			int i = 0;
			return ParseValue(text, ref i);
		}

		static void Skip(string s, ref int i)
		{
			while (i < s.Length && char.IsWhiteSpace(s[i])) i++;
		}

		static JSONNode ParseValue(string s, ref int i)
		{
			Skip(s, ref i);
			if (i >= s.Length) return null;
			if (s[i] == '{')
			{
				JSONClass obj = new JSONClass();
				i++;
				Skip(s, ref i);
				while (i < s.Length && s[i] != '}')
				{
					Skip(s, ref i);
					string key = ParseString(s, ref i);
					Skip(s, ref i);
					i++; // ':'
					obj[key] = ParseValue(s, ref i);
					Skip(s, ref i);
					if (i < s.Length && s[i] == ',') i++;
					Skip(s, ref i);
				}
				i++;
				return obj;
			}
			if (s[i] == '[')
			{
				JSONArray arr = new JSONArray();
				i++;
				Skip(s, ref i);
				while (i < s.Length && s[i] != ']')
				{
					arr.Add(ParseValue(s, ref i));
					Skip(s, ref i);
					if (i < s.Length && s[i] == ',') i++;
					Skip(s, ref i);
				}
				i++;
				return arr;
			}
			if (s[i] == '"') return new JSONData(ParseString(s, ref i));
			int start = i;
			while (i < s.Length && ",}] \t\r\n".IndexOf(s[i]) < 0) i++;
			string token = s.Substring(start, i - start);
			return new JSONData(token == "null" ? string.Empty : token);
		}

		static string ParseString(string s, ref int i)
		{
			StringBuilder sb = new StringBuilder();
			i++;
			while (i < s.Length && s[i] != '"')
			{
				char c = s[i++];
				if (c != '\\')
				{
					sb.Append(c);
					continue;
				}
				c = s[i++];
				if (c == 'n') sb.Append('\n');
				else if (c == 'r') sb.Append('\r');
				else if (c == 't') sb.Append('\t');
				else if (c == 'b') sb.Append('\b');
				else if (c == 'f') sb.Append('\f');
				else if (c == 'u')
				{
					sb.Append((char)int.Parse(s.Substring(i, 4), NumberStyles.HexNumber));
					i += 4;
				}
				else sb.Append(c);
			}
			i++;
			return sb.ToString();
		}
	}

	public class JSONData : JSONNode
	{
		string data;

		public JSONData(string value) { data = value; }

		public override string Value { get { return data; } set { data = value; } }

		public override string ToString() { return Quote(data ?? string.Empty); }
	}

	public class JSONClass : JSONNode
	{
		readonly List<KeyValuePair<string, JSONNode>> items = new List<KeyValuePair<string, JSONNode>>();

		// A missing key reads as an empty value that adds itself to this object once it is set.
		public override JSONNode this[string key]
		{
			get
			{
				int i = items.FindIndex(p => p.Key == key);
				// A missing key gives a LazyCreator, and JSONNode here has no == override, so
				// `node["missing"] == null` is false; SimpleJSON's lazy creator compares equal to
				// null.
				return i >= 0 ? items[i].Value : new LazyCreator(this, key);
			}
			set
			{
				int i = items.FindIndex(p => p.Key == key);
				if (i >= 0) items[i] = new KeyValuePair<string, JSONNode>(key, value);
				else items.Add(new KeyValuePair<string, JSONNode>(key, value));
			}
		}

		public override int Count { get { return items.Count; } }

		public override string ToString()
		{
			List<string> parts = new List<string>();
			foreach (KeyValuePair<string, JSONNode> p in items) parts.Add(Quote(p.Key) + ":" + (p.Value == null ? "null" : p.Value.ToString()));
			return "{" + string.Join(", ", parts) + "}";
		}

		class LazyCreator : JSONNode
		{
			readonly JSONClass parent;
			readonly string key;

			public LazyCreator(JSONClass parent, string key)
			{
				this.parent = parent;
				this.key = key;
			}

			public override string Value
			{
				get { return string.Empty; }
				set { parent[key] = new JSONData(value); }
			}

			public override string ToString() { return "\"\""; }
		}
	}

	public class JSONArray : JSONNode
	{
		readonly List<JSONNode> list = new List<JSONNode>();

		public override JSONNode this[int index]
		{
			// An index out of range gives null here, where SimpleJSON's JSONArray gives a lazy
			// creator node. There is also no setter by index here, unlike SimpleJSON.
			get { return index >= 0 && index < list.Count ? list[index] : null; }
		}

		public override int Count { get { return list.Count; } }

		public override void Add(JSONNode item) { list.Add(item); }

		public override string ToString()
		{
			List<string> parts = new List<string>();
			foreach (JSONNode n in list) parts.Add(n == null ? "null" : n.ToString());
			return "[" + string.Join(", ", parts) + "]";
		}
	}
}
