/*
 * Holds a 2D point and turns design coordinates (origin top left, y down) into canvas coordinates
 * (origin centre, y up).
 */
using UnityEngine;

//座標
public class CPoint {

	public float x;
	public float y;

	public CPoint(float x,float y){this.x = x; this.y = y;}
	public CPoint(CPoint p){x = p.x; y = p.y;}
	public CPoint(Vector3 v){x = v.x; y = v.y;}

	//見本座標(左上原点、下向き)をキャンバス座標(中心原点、上向き)へ
	public static CPoint center(float x,float y){return new CPoint(x - libGame.mst_width / 2, libGame.mst_height / 2 - y);}
	public static CPoint center(CPoint p){return center(p.x, p.y);}
	/// <summary>
	/// The design corner (0,0) maps to (-mst_width/2, mst_height/2); vcenter gives that point with
	/// z set to 0.
	/// </summary>
	public static Vector3 vcenter(float x,float y){CPoint c = center(x, y); return new Vector3(c.x, c.y, 0);}
	public static Vector3 vcenter(CPoint p){return vcenter(p.x, p.y);}

}
