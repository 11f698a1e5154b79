using UnityEngine;
using LuaFramework;

/// <summary>
/// Counts down run_count steps after an initial delay, showing seconds left, then tells the Lua
/// side and destroys itself.
/// </summary>
public class GameDaoJiShi : MonoBehaviour {

	public float time_duration;
	public float time_delay;
	public float faAdd;
	public int run_count;
	public int daojishi_id;

	public UILabel lab;
	public UITexture texture;
	// Use this for initialization
	void Start () {
		// Fill per second over the whole countdown; e.g. delay 1, duration 1 and run_count 2 give 1/3.
		faAdd = 1.0f/(time_delay + time_duration*run_count);
		lab.text = (int)(time_delay + time_duration*run_count) + "秒";
		Invoke("DaoJiShi", time_delay);
	}
	void DaoJiShi(){
		if(run_count != 0){
			run_count--;
			Invoke("DaoJiShi", time_duration);
			lab.text = (int)(time_duration*(run_count+1)) + "秒";
		}else{
			// Reached only after run_count hits zero, so the Lua callback fires once per timer.
			Util.CallMethod("GameTask", "DaoJiShi", daojishi_id);
			Destroy(gameObject);
		}
	}
	// Update is called once per frame
	void Update () {
		texture.fillAmount += faAdd*Time.deltaTime;
	}
}
