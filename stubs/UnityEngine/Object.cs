// Stand-in for the Unity engine (UnityEngine): Object, GameObject, Component and Transform, with
// names, the hierarchy, activation, components, Instantiate (a real copy) and Destroy.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		string _name = string.Empty;
		internal bool destroyed;

		public virtual string name { get { return _name; } set { _name = value; } }

		// As in Unity, a destroyed object compares equal to null.
		public static bool operator ==(Object a, Object b)
		{
			bool an = (object)a == null || a.destroyed;
			bool bn = (object)b == null || b.destroyed;
			if (an || bn) return an && bn;
			return ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b) { return !(a == b); }

		public static implicit operator bool(Object o) { return o != null; }

		public override bool Equals(object o) { return o is Object ? this == (Object)o : o == null && destroyed; }

		public override int GetHashCode() { return base.GetHashCode(); }

		public override string ToString() { return name + " (" + GetType().FullName + ")"; }

		public static Object Instantiate(Object original) { return ((GameObject)original).CloneTree(); }

		public static void Destroy(Object obj) { Destroy(obj, 0f); }

		public static void Destroy(Object obj, float t)
		{
			if (obj != null) Engine.ScheduleDestroy(obj, t);
		}

		public static void DontDestroyOnLoad(Object target) { }

		internal Object ShallowCopy() { return (Object)MemberwiseClone(); }

		internal virtual void DestroyNow() { destroyed = true; }
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal readonly bool isAsset;
		bool active = true;

		public GameObject() : this("New Game Object") { }

		public GameObject(string name)
		{
			this.name = name;
			isAsset = Engine.buildingAsset;
			Transform t = new Transform();
			t.gameObject = this;
			components.Add(t);
			if (!isAsset) Engine.objects.Add(this);
		}

		public Transform transform { get { return (Transform)components[0]; } }

		public GameObject gameObject { get { return this; } }

		public bool activeSelf { get { return active; } }

		public bool activeInHierarchy
		{
			get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public void SetActive(bool value)
		{
			active = value;
			if (value) AwakeTree();
		}

		// Awake runs once for each component of a live object that is active in the hierarchy.
		internal void AwakeTree()
		{
			if (isAsset || destroyed || !activeInHierarchy) return;
			foreach (Component c in components.ToArray())
			{
				MonoBehaviour mb = c as MonoBehaviour;
				if (mb != null && !mb.awoken) mb.DoAwake();
			}
			foreach (Transform child in transform.children.ToArray()) child.gameObject.AwakeTree();
		}

		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

		public Component AddComponent(Type type)
		{
			Component c = (Component)Activator.CreateInstance(type, true);
			c.gameObject = this;
			components.Add(c);
			MonoBehaviour mb = c as MonoBehaviour;
			if (mb != null && !isAsset && activeInHierarchy) mb.DoAwake();
			return c;
		}

		public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }

		public Component GetComponent(Type type)
		{
			foreach (Component c in components)
			{
				if (type.IsInstanceOfType(c) && !c.destroyed) return c;
			}
			return null;
		}

		public static GameObject Find(string name)
		{
			foreach (GameObject go in Engine.objects)
			{
				if (!go.destroyed && go.name == name && go.activeInHierarchy) return go;
			}
			return null;
		}

		// Calls the named method on every component that has it, as Unity's SendMessage does.
		public void SendMessage(string methodName, object value)
		{
			foreach (Component c in components.ToArray())
			{
				MethodInfo m = Engine.FindMethod(c.GetType(), methodName);
				if (m == null) continue;
				m.Invoke(c, m.GetParameters().Length == 0 ? null : new object[] { value });
			}
		}

		internal GameObject CloneTree()
		{
			Dictionary<Object, Object> map = new Dictionary<Object, Object>();
			GameObject copy = CopyTree(this, null, map);
			foreach (Object o in map.Values)
			{
				if (o is Component && !(o is Transform)) Engine.RemapFields(o, map);
			}
			copy.AwakeTree();
			return copy;
		}

		static GameObject CopyTree(GameObject src, Transform parent, Dictionary<Object, Object> map)
		{
			bool building = Engine.buildingAsset;
			Engine.buildingAsset = false;
			GameObject go = new GameObject(src.name);
			Engine.buildingAsset = building;
			go.active = src.active;
			map[src] = go;
			map[src.transform] = go.transform;
			go.transform.localPosition = src.transform.localPosition;
			go.transform.localScale = src.transform.localScale;
			go.transform.localEulerAngles = src.transform.localEulerAngles;
			go.transform.rotation = src.transform.rotation;
			if (parent != null) go.transform.SetParentQuiet(parent);
			foreach (Component c in src.components)
			{
				if (c is Transform) continue;
				Component cc = (Component)c.ShallowCopy();
				cc.gameObject = go;
				MonoBehaviour mb = cc as MonoBehaviour;
				if (mb != null) mb.ResetLifecycle();
				go.components.Add(cc);
				map[c] = cc;
			}
			foreach (Transform child in src.transform.children) CopyTree(child.gameObject, go.transform, map);
			return go;
		}

		internal override void DestroyNow()
		{
			if (destroyed) return;
			List<Component> all = new List<Component>();
			Collect(this, all);
			foreach (Component c in all) c.CallOnDestroy();
			MarkDestroyed(this);
			if (transform.parent != null) transform.parent.children.Remove(transform);
		}

		static void Collect(GameObject go, List<Component> all)
		{
			all.AddRange(go.components);
			foreach (Transform child in go.transform.children) Collect(child.gameObject, all);
		}

		static void MarkDestroyed(GameObject go)
		{
			go.destroyed = true;
			Engine.objects.Remove(go);
			foreach (Component c in go.components) c.destroyed = true;
			foreach (Transform child in go.transform.children) MarkDestroyed(child.gameObject);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform { get { return gameObject.transform; } }

		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }

		public T GetComponent<T>() { return gameObject.GetComponent<T>(); }

		public Component GetComponent(Type type) { return gameObject.GetComponent(type); }

		internal virtual void CallOnDestroy() { }

		internal override void DestroyNow()
		{
			if (destroyed) return;
			CallOnDestroy();
			destroyed = true;
			gameObject.components.Remove(this);
		}
	}

	public class Transform : Component, IEnumerable
	{
		internal readonly List<Transform> children = new List<Transform>();
		Transform _parent;

		public Vector3 localPosition;
		public Vector3 localScale = Vector3.one;
		public Vector3 localEulerAngles;
		public Quaternion rotation = Quaternion.identity;

		public Transform parent
		{
			get { return _parent; }
			set { SetParentQuiet(value); gameObject.AwakeTree(); }
		}

		internal void SetParentQuiet(Transform value)
		{
			if (_parent != null) _parent.children.Remove(this);
			_parent = value;
			if (value != null) value.children.Add(this);
		}

		public Vector3 position
		{
			get { return _parent == null ? localPosition : _parent.position + localPosition; }
			set { localPosition = _parent == null ? value : value - _parent.position; }
		}

		public int childCount { get { return children.Count; } }

		public Transform GetChild(int index) { return children[index]; }

		// A path such as "cstr/cur/btn" walks down the hierarchy one name at a time.
		public Transform Find(string path)
		{
			Transform t = this;
			foreach (string part in path.Split('/'))
			{
				t = t.children.Find(c => c.name == part);
				if (t == null) return null;
			}
			return t;
		}

		public Transform FindChild(string path) { return Find(path); }

		public IEnumerator GetEnumerator() { return children.ToArray().GetEnumerator(); }
	}
}
