/*
 * Base for scene managers: Unity's Start, Update and app-pause events call the overridable
 * startEx, updateEx, backAct and pause hooks. init must run before parentT, which uses the canvas
 * found by name.
 */
using UnityEngine;

//各シーンのマネージャーの基底
public class gmManager : MonoBehaviour {

	private GameObject canvas_obj;
	private int wait_ctt = 0;

	//親キャンバスの設定
	public void init(string canvas){canvas_obj = GameObject.Find(canvas);}
	public Transform parentT(){return canvas_obj.transform;}

	//nフレームupdateExを止める 0で解除
	public void wait(int n){wait_ctt = n;}

	void Start(){startEx();}

	void Update(){
		// While the countdown runs, Escape is ignored as well as updateEx.
		if(wait_ctt > 0){
			wait_ctt--;
			return;
		}
		//戻るキー
		if(Input.GetKeyDown(KeyCode.Escape)){
			backAct();
		}
		updateEx();
	}

	void OnApplicationPause(bool pause_f){
		if(pause_f){
			pause();
		}
	}

	public virtual void startEx(){}
	public virtual void updateEx(){}
	public virtual void backAct(){}
	public virtual void pause(){}

}
