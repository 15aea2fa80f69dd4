/*
 * Reads the primary pointer: mouse button 0 on platforms other than Android and iOS, the first
 * touch on those two. GetPosition and GetDeltaPosition call GetPhase, which records bef_pos on a
 * mouse press, so mouse deltas start from the press point.
 */
using UnityEngine;

public static class libTouch
{
	public enum tpPhase {
		None	 = -1,
		Began 	=  0,
		Moved	=  1,
		Stationary =  2,
		Ended		=  3,
		Canceled	=  4
	};
	static readonly bool isAndroid = Application.platform == RuntimePlatform.Android;
	static readonly bool isIOS = Application.platform == RuntimePlatform.IPhonePlayer;
	static readonly bool isEditor = !isAndroid && !isIOS;
	static Vector3 bef_pos;
	
	//タップしているかどうか
	public static tpPhase GetPhase()
	{
		// Checked before the held state because GetMouseButton is also true on the press frame;
		// the mouse never reports Stationary.
		if(isEditor) {
			if(Input.GetMouseButtonDown(0)) {
				bef_pos = Input.mousePosition;
				return tpPhase.Began;
			}
			if(Input.GetMouseButton(0))	  {
				return tpPhase.Moved;
			}
			if(Input.GetMouseButtonUp(0)) {
				return tpPhase.Ended;
			}
			return tpPhase.None;
		} else {
			// The cast works because tpPhase values 0 to 4 match Unity's TouchPhase.
			if(Input.touchCount > 0) return (tpPhase)Input.GetTouch(0).phase;
			return tpPhase.None;
		}
	}
	//現在の位置
	public static Vector3 GetPosition()
	{
		if(isEditor) {
			if(GetPhase()!=tpPhase.None) {
				return Input.mousePosition;
			}
			return Vector3.zero;	
		} else {
			if(Input.touchCount > 0) return Input.GetTouch(0).position;
			return Vector3.zero;
		}
	}
	//左下固定位置
	public static Vector3 GetPositionEx()
	{
		Vector3 vc = GetPosition();
		if(isEditor) {
			// Flips Y so it grows downward, then applies scale and offsets.
			return new Vector3(libGame.gm_aspect*vc.x+libGame.pHL(),libGame.gm_aspect*(libGame.sc_height-vc.y)+libGame.pHU());
		} else {
			return new Vector3(vc.x+libGame.pHL(),libGame.gm_height-vc.y+libGame.pHU());
		}
	}
	//移動量
	public static Vector3 GetDeltaPosition()
	{
		if(isEditor) {
			tpPhase ph = GetPhase();
			if(ph !=tpPhase.None) {
				// Delta since the previous call or the press, whichever came later.
				Vector3 rv = Input.mousePosition-bef_pos;
				bef_pos = Input.mousePosition;
				return rv;
			}
			return Vector3.zero;	
		} else {
			if(Input.touchCount > 0) return Input.GetTouch(0).deltaPosition;
			return Vector3.zero;
		}
	}
	//タッチしているかどうか
	public static bool touchDown(){
		return(tpPhase.Began==GetPhase());
	}
	public static bool touchOn(){
		if(GetPhase() == tpPhase.Moved || tpPhase.Stationary==GetPhase()) return true;
		return false;
	}
	public static bool touchCheck(CRect r) {
		Vector3 pos = GetPositionEx();
		// Left and top edges count, right and bottom don't: x=10, w=20 accepts 29.9 but rejects
		// 30.
		if(r.x<=pos.x && pos.x<(r.x+r.w) && r.y<=pos.y && pos.y<(r.y+r.h)) return true;
		return false;
	}
}
