/*
 * Tracks a drag-scrolled offset kept between -size and 0 on each axis, in design coordinates. loop
 * must be called every frame. A touch that begins inside area starts a drag, and each move shifts
 * the offset by the scaled touch delta. On release the offset snaps to step when step is given,
 * and loop returns true only on the frame a drag that really moved ends.
 */
using UnityEngine;

//指で動かすスクロール 位置は-size~0
public class libScroll {

	private CRect area;
	private CPoint size;
	private CPoint pos;
	private CPoint step;
	private bool drag_f = false;
	private bool move_f = false;

	/**<summary>
	 * @param[in] ar	ドラッグを始められる範囲(見本座標)
	 * @param[in] sz	スクロールできる量
	 * @param[in] ps	初期位置
	 * @param[in] st	止まる間隔(nullなら止めない)
	 </summary>*/
	public libScroll(CRect ar,CPoint sz,CPoint ps,CPoint st=null){
		area = ar;
		size = new CPoint(sz);
		pos = new CPoint(ps);
		step = st;
	}

	//毎フレーム呼ぶ falseでドラッグをやめる 動いた後で止まったフレームにtrue
	public bool loop(bool act){
		if(!act){
			return release();
		}
		libTouch.tpPhase ph = libTouch.GetPhase();
		if(ph == libTouch.tpPhase.Began){
			drag_f = libTouch.touchCheck(area);
			move_f = false;
			// The delta read on the first touch frame is discarded.
			libTouch.GetDeltaPosition();
		}
		else if(drag_f && (ph == libTouch.tpPhase.Moved || ph == libTouch.tpPhase.Stationary)){
			//見本座標での移動量 yは下向き
			Vector3 d = libTouch.GetDeltaPosition();
			float dx = d.x * libGame.gm_aspect;
			// The y delta is negated because design y grows downward while touch y grows upward.
			float dy = -d.y * libGame.gm_aspect;
			if(dx != 0 || dy != 0){
				pos = inSize(new CPoint(pos.x + dx, pos.y + dy));
				move_f = true;
			}
		}
		else{
			return release();
		}
		return false;
	}

	//離した 間隔に揃える
	private bool release(){
		if(!drag_f){
			return false;
		}
		drag_f = false;
		if(step != null){
			// With step.x 100, pos.x -130 rounds to -100. Snapping is clamped again so the result
			// stays inside the range.
			pos = inSize(new CPoint(snap(pos.x, step.x), snap(pos.y, step.y)));
		}
		bool rb = move_f;
		move_f = false;
		return rb;
	}

	private static float snap(float p,float st){
		if(st == 0){return p;}
		// Mathf.Round sends halves to the even integer, so -150 with step 100 snaps to -200.
		return Mathf.Round(p / st) * st;
	}

	private CPoint inSize(CPoint p){
		return new CPoint(Mathf.Clamp(p.x, -size.x, 0), Mathf.Clamp(p.y, -size.y, 0));
	}

	//ドラッグ中か
	public bool movenow(){return drag_f;}

	public CPoint getPos(){return new CPoint(pos);}
	public void setPos(CPoint p){pos = new CPoint(p);}
	public void setArea(CRect ar){area = ar;}
	public void setSize(CPoint sz){
		size = new CPoint(sz);
		// Clamps the current position again so that a smaller size cannot leave it out of range.
		pos = inSize(pos);
	}

}
