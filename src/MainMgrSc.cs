/*
 * Holds public fields that other scripts read and set, and opens UI panels. ToGamePanel switches
 * panels through Lua calls. The other four methods each load a prefab from Resources and attach a
 * new copy under gobj, so gobj must be assigned before they run.
 */
using UnityEngine;
using SimpleJSON;
using LuaFramework;

public class MainMgrSc : MonoBehaviour
{
	public GameMgrSc gmanager;

	public GameObject gobj;

	public int MapID = 1;

	public int MigongID = 1;

	public int PlatID;

	public Vector3 actorPosVector = new Vector3 (100f, 100f, 0f);

	public int jiudianTaskID ;

	public string jiudianTaskMiaoshu ;

	public string jiudianTaskNPCName ;

	public bool isCanJH ;

	/// <summary>
	/// Static, so every instance shares this one value, and it keeps its value while the process
	/// runs.
	/// </summary>
	public static bool noFirst ;

	public bool playSoundI = true;

    public int plotIndex;

    public int plotExtraIndex;

    public int resultsOfFight;

    public bool plotFightFlag;


    /// <summary>
    /// The mid argument is not used. The fight panel is hidden before the other panel is shown.
    /// </summary>
    public void ToGamePanel(int mid)
    {
        Util.CallMethod("Game", "HidePanel", "FightCtrl");
        Util.CallMethod("Game", "ShowPanel", "MXCtrl");
    }


    public void ToRMBPanel()
    {
        // Resources.Load returns null when no prefab exists at this path, and Instantiate then
        // throws.
        GameObject tp_Game_Object = Resources.Load("Prefabs/rmbPanel") as GameObject; //掉出充值框
        GameObject tp_nGame_Object = GameObject.Instantiate(tp_Game_Object) as GameObject;

        // Setting parent keeps the world transform, so the next lines reset rotation and scale to
        // identity relative to gobj. The local position is (1,1,1), not the origin.
        tp_nGame_Object.transform.parent = gobj.transform;
        tp_nGame_Object.transform.localEulerAngles = Vector3.zero;
        tp_nGame_Object.transform.localScale = Vector3.one;
        tp_nGame_Object.transform.localPosition = Vector3.one;
    }
    public void ToGuidePanel()
    {
        GameObject tp_Game_Object = Resources.Load("Prefabs/DuiHuaPanel") as GameObject; //掉出对话左滑动
        GameObject tp_nGame_Object = GameObject.Instantiate(tp_Game_Object) as GameObject;

        tp_nGame_Object.transform.parent = gobj.transform;
        tp_nGame_Object.transform.localEulerAngles = Vector3.zero;
        tp_nGame_Object.transform.localScale = Vector3.one;
        tp_nGame_Object.transform.localPosition = Vector3.one;
    }
    public void ToLiBaoPanel()
    {
        GameObject tp_Game_Object = Resources.Load("Prefabs/GetLiBaoPanel") as GameObject;
        GameObject tp_nGame_Object = GameObject.Instantiate(tp_Game_Object) as GameObject;

        tp_nGame_Object.transform.parent = gobj.transform;
        tp_nGame_Object.transform.localEulerAngles = Vector3.zero;
        tp_nGame_Object.transform.localScale = Vector3.one;
        tp_nGame_Object.transform.localPosition = Vector3.one;
    }
    public void ToBindAccountPanel()
    {
        GameObject tp_Game_Object = Resources.Load("Prefabs/BangDingPanel") as GameObject;
        GameObject tp_nGame_Object = GameObject.Instantiate(tp_Game_Object) as GameObject;

        tp_nGame_Object.transform.parent = gobj.transform;
        tp_nGame_Object.transform.localEulerAngles = Vector3.zero;
        tp_nGame_Object.transform.localScale = Vector3.one;
        tp_nGame_Object.transform.localPosition = Vector3.one;
    }

}
