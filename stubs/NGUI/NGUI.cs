// Stand-in for NGUI: the widgets, button, grid, scroll view and event delegates the game calls, and
// UICamera.Notify, which delivers a click as NGUI does (OnClick sent to the clicked object).
using System.Collections.Generic;
using UnityEngine;

public class UIWidget : MonoBehaviour
{
	public int width = 100;
	public Color color = Color.white;

	public virtual void MakePixelPerfect() { }
}

public class UILabel : UIWidget
{
	public string text = string.Empty;
	public int fontSize = 20;
}

public class UITexture : UIWidget
{
	public float fillAmount = 1f;
	public Texture mainTexture;
}

public class UIButton : MonoBehaviour
{
	public List<EventDelegate> onClick = new List<EventDelegate>();

	protected virtual void OnClick() { EventDelegate.Execute(onClick); }
}

public class UIScrollView : MonoBehaviour { }

public class UIGrid : MonoBehaviour
{
	public float cellHeight = 120f;
	public bool repositionNow;

	public List<Transform> GetChildList()
	{
		List<Transform> list = new List<Transform>();
		foreach (Transform t in transform) list.Add(t);
		return list;
	}

	/// <summary>Lays the active children out in one column, cellHeight apart.</summary>
	public void Reposition()
	{
		int i = 0;
		foreach (Transform t in GetChildList())
		{
			if (t.gameObject.activeSelf) t.localPosition = new Vector3(0f, -cellHeight * i++, 0f);
		}
		repositionNow = false;
	}
}

public class EventDelegate
{
	public delegate void Callback();

	readonly Callback callback;

	public EventDelegate(Callback call) { callback = call; }

	public static EventDelegate Add(List<EventDelegate> list, Callback callback)
	{
		foreach (EventDelegate d in list)
		{
			if (d.callback == callback) return d;
		}
		EventDelegate ed = new EventDelegate(callback);
		list.Add(ed);
		return ed;
	}

	public static bool Remove(List<EventDelegate> list, Callback callback)
	{
		return list.RemoveAll(d => d.callback == callback) > 0;
	}

	public static void Execute(List<EventDelegate> list)
	{
		foreach (EventDelegate d in list.ToArray()) d.callback();
	}
}

public static class UICamera
{
	/// <summary>Sends funcName to an active object, as NGUI does for a touch or click.</summary>
	public static void Notify(GameObject go, string funcName, object obj)
	{
		if (go != null && go.activeInHierarchy) go.SendMessage(funcName, obj);
	}
}
