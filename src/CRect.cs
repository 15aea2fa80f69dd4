/*
 * Holds a rectangle as corner x, y and size w, h, and builds one in design coordinates from a
 * canvas centre.
 */
using UnityEngine;

//矩形
public class CRect {

	public float x;
	public float y;
	public float w;
	public float h;

	public CRect(float x,float y,float w,float h){this.x = x; this.y = y; this.w = w; this.h = h;}

	//キャンバス座標の中心とサイズから見本座標の矩形へ
	public static CRect changer(Vector3 c,float w,float h){
		float cx = c.x + libGame.mst_width / 2;
		float cy = libGame.mst_height / 2 - c.y;
		// Subtracting half the size moves from the centre to the top-left corner, because design y
		// grows downward.
		return new CRect(cx - w / 2, cy - h / 2, w, h);
	}

}
