using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.U2D;
using DG.Tweening;

/// <summary>
/// Holds up to mst_max UI sprite objects from one atlas, each reached by a name built from the
/// atlas path, a set name and an index.
/// </summary>
public class libSprite {
	private string mst_nm;
	private SpriteAtlas mst_atlas;
	private int mst_max;
	private Transform oya_trans;
	private const string def_spnm = "_sprite";	//デフォルトのスプライト名
	private GameObject[] spr;					//スプライトgameobjectの子
	bool camera_set_overlay;
	private Dictionary<string,int> name = new Dictionary<string,int>();	//スプライト名とリスト番号

	/**<summary>
	 * コンストラクタ・初期化
	 * @param[in] at_fname	スプライトのメインファイルパス
	 * @param[in] num		スプライトの最大数
	 * @param[in] trs		親トランスフォーム
	 * @param[in] overlay	true:overlay false:camera
	 </summary>*/
	public libSprite(string at_fname,int num,Transform trs,bool overlay=true) {
		camera_set_overlay = overlay;
		mst_atlas = Resources.Load(at_fname) as SpriteAtlas;
		mst_nm = at_fname;
		mst_max = num;
		oya_trans = trs;
		// Every slot starts empty, and getFreeNo treats a null slot as free.
		spr = new GameObject[num];
		for(int i=0;i<num;i++) {
			spr[i]=null;
		}
	}

	/**<summary>
	 * スプライトオブジェクトの名前を得る
	 * @param[in] no 画像番号
	 * @param[in] nm 名前('_sprite')
	 </summary>*/
	public string getSpriteName(int no,string nm=def_spnm) {
		// Key example: path "ui/main", default set name and no 3 give "ui/main_sprite3". Different
		// set names keep equal indices apart.
		return mst_nm+nm+no;
	}

	/**<summary>
	 * スプライトオブジェクトを得る
	 * @param[in] no 画像番号
	 * @param[in] nm 名前('_sprite')
	 </summary>*/
	public GameObject getSpriteObj(int no,string nm=def_spnm) {
		// Throws KeyNotFoundException when the name was never pushed or has been deleted.
		return spr[name[getSpriteName(no,nm)]];
	}

	/**<summary>
	 * 画像がタッチされたか
	 * @param[in] no	画像番号
	 </summary>*/
	public bool chkTouchSpno(int no,string nm=def_spnm) {
		return chkTouchObject(getSpriteObj(no,nm));
	}

	/**<summary>
	 * 空き番号を返す
	 </summary>*/
	private int getFreeNo(){
		for(int i=0;i<mst_max;i++) {
			if(spr[i]==null) return i;
		}
		// When every slot is taken, the last slot's sprite and its names are deleted, so the push
		// replaces what it held.
		Object.Destroy(spr[mst_max-1]);
		foreach(string k in new List<string>(name.Keys)) if(name[k]==mst_max-1) name.Remove(k);
		return mst_max-1;
	}

	/**<summary>
	 * スプライトの初期化
	 </summary>*/
	public void pushSpInit(GameObject obj,Transform trans,int sp_no,Vector3 vec,float a=1){
		// Scale and position are set after SetParent so they are read as local values under the
		// new parent.
		obj.transform.SetParent(trans);
		obj.transform.localScale=Vector3.one;
		obj.transform.localPosition=vec;
		Image img = obj.AddComponent<Image>();
		img.sprite = mst_atlas.GetSprite(ListSA.getn(sp_no));
		// Only alpha is changed, so the Image keeps its default rgb.
		img.color = new Color(img.color.r,img.color.g,img.color.b,a);
		// Resizes the rect to the sprite's own pixel size, so the sprite is shown without
		// stretching.
		img.SetNativeSize();
	}

	/**<summary>
	 * スプライトの置換え
	 * @param[in] sp_id	オブジェクトのリスト番号
	 * @param[in] sp_no 画像番号
	 * @param[in] vec	位置
	 * @param[in] a		α値
	 * @param[in] trans	親transform
	 * @param[in] nm	名前
	 </summary>*/
	public void pushSpriteEx(int sp_id,int sp_no,Vector3 vec,float a=1,Transform trans=null,string nm=def_spnm) {
		if(trans==null) trans=oya_trans;
		// Here the key index and the slot index are the same, so the caller picks the slot
		// directly.
		name[getSpriteName(sp_id,nm)] = sp_id;
		// A GameObject already held in this slot is overwritten without being destroyed.
		pushSpInit(spr[name[getSpriteName(sp_id,nm)]] = new GameObject(getSpriteName(sp_id,nm)),trans,sp_no,vec,a);
	}

	/**<summary>
	 * スプライトの置換え(空きサーチ)
	 * @param[in] sp_no 画像番号
	 * @param[in] vec	位置
	 * @param[in] a		α値
	 </summary>*/
	public int pushSprite(int sp_no,Vector3 vec,float a=1) {
		int no = getFreeNo();
		pushSpriteEx(no,sp_no,vec,a);
		return no;
	}
	public void pushSpriteW(Transform trans,int sno,int sp_no,Vector3 vec,float a=1,string nm = "_sprite"){
		// The slot comes from getFreeNo and not from sno, so sno only builds the name. The name
		// must be recorded before the lookup on the next line.
		name[getSpriteName(sno,nm)] = getFreeNo();
		pushSpInit(spr[name[getSpriteName(sno,nm)]] = new GameObject(getSpriteName(sno,nm)),trans,sp_no,vec,a);
	}

	/**<summary>
	 * 枠の初期化
	 * @param[in] set_nm	スプライトセットの名前
	 * @param[in] sp_no		スプライト画像No
	 * @param[in] waku		枠の数
	 * @param[in] pr_t		親transform
	 </summary>*/
	public void pushSpWakuInit(string set_nm,int sp_no,int waku,Transform pr_t=null) {
		if(pr_t==null) pr_t = oya_trans;
		for(int i=0;i<waku;i++) {
			// Each frame is created fully transparent (alpha 0) at the parent's origin, with names
			// "set_nm0" up to "set_nm(waku-1)".
			pushSpriteW(pr_t,i,sp_no,Vector3.zero,0,set_nm);
		}
	}

	/**<summary>
	 * 1つのスプライトを削除
	 * @param[in] sp_id	スプライトID
	 </summary>*/
	public void delSpOne(int sp_id) {
		// Only works for the default set name. Sprites from named sets must go through delSpSet.
		GameObject obj = getSpriteObj(sp_id);
		Object.Destroy(obj);
		// The slot is emptied and the name removed, so getFreeNo can reuse the slot and later
		// lookups of this name throw.
		spr[name[getSpriteName(sp_id)]] = null;
		name.Remove(getSpriteName(sp_id));
	}
	public void delSpSet(string nm,int waku) {
		for(int i=0;i<waku;i++) {
			string del_nm = getSpriteName(i,nm);
			// waku must not be larger than the count passed to pushSpWakuInit, or the lookup
			// throws for an index that was never pushed.
			Object.Destroy(spr[name[del_nm]]);
			spr[name[del_nm]] = null;
			name.Remove(del_nm);
		}
	}
	/**<summary>
	 * タッチしたオブジェクトの調査(重なっているもの全て対象)
	 * @param[in] gobj		GameObject
	 * @param[in] タッチ座標
	 </summary>*/
	public bool chkTouchObject(GameObject gobj,Vector3 tpos) {
		if(gobj == null) {
			libGame.log("chk_touch_obj = null");
			return false;
		}
		int cp_id = gobj.gameObject.GetInstanceID();
		// In camera mode the screen point is turned into world space before the physics check. In
		// overlay mode the screen position is used as it is.
		if(!camera_set_overlay) tpos = Camera.main.ScreenToWorldPoint(tpos);
		// This checks every collider at the point, so a hit counts even when other objects lie on
		// top. The object needs a Collider2D, such as one added by setCollider.
		Collider2D[] n2_coll = Physics2D.OverlapPointAll(tpos);
		foreach(Collider2D coll in n2_coll) {
			int cc_id = coll.gameObject.GetInstanceID();
			if(cp_id == cc_id) {
				libGame.log("touch_ok = "+gobj.gameObject.name);
				return true;
			}
		}
		return false;
	}
	public bool chkTouchObject(GameObject aObject) {
		return chkTouchObject(aObject,libTouch.GetPosition());
	}

	/**<summary>
	 * #setImg	スプライトのイメージ変更
	 * #setPos	スプライトの位置変更
	 * #setScale	スプライトのスケール変更
	 * #setRotate	スプライトの回転変更
	 * #setColor	スプライトのColor変更
	 * #setColorI	スプライトのColor変更(int)
	 * #setAlpha	スプライトのAlpha変更
	 * #setIPA	スプライトのImg/Pos/Alpha変更
	 * #setPA	スプライトのPos/Alpha変更
	 * #setIA	スプライトのImg/Alpha変更
	 </summary>*/
	public void setImg(int sp_id,int sp_no,string nm=def_spnm) { chgImg(getSpriteObj(sp_id,nm),sp_no); }
	public void setPos(int sp_id,CPoint pos,string nm=def_spnm) { chgPos(getSpriteObj(sp_id,nm),pos); }
	public void setScale(int sp_id,CPoint sc,string nm=def_spnm) { chgScale(getSpriteObj(sp_id,nm),sc); }
	public void setRotate(int sp_id,float rot,string nm=def_spnm) { chgRotate(getSpriteObj(sp_id,nm),rot); }
	public void setColor(int sp_id,Color col,string nm=def_spnm) { chgColor(getSpriteObj(sp_id,nm),col); }
	public void setColorI(int sp_id,int r,int g,int b,float a,string nm=def_spnm) { chgColorI(getSpriteObj(sp_id,nm),r,g,b,a); }
	public void setAlpha(int sp_id,float a,string nm=def_spnm) { chgAlpha(getSpriteObj(sp_id,nm),a); }
	public void setIPA(int sp_id,int sp_no,CPoint pos,float a,string nm=def_spnm) { setImg(sp_id,sp_no,nm); setPos(sp_id,pos,nm); setAlpha(sp_id,a,nm); }
	public void setPA(int sp_id,CPoint pos,float a,string nm=def_spnm) { setPos(sp_id,pos,nm); setAlpha(sp_id,a,nm); }
	public void setIA(int sp_id,int sp_no,float a,string nm=def_spnm) { setImg(sp_id,sp_no,nm); setAlpha(sp_id,a,nm); }
	public Tween setTwAlpha(int sp_id,float bef_alpha,float aft_alpha,float speed,string nm=def_spnm) {
		return chgTwAlpha(getSpriteObj(sp_id,nm),bef_alpha,aft_alpha,speed);
	}
	public Tween setTwRotate(int sp_id,float bef_rotate,float aft_rotate,float speed,string nm=def_spnm) {
		return chgTwRotate(getSpriteObj(sp_id,nm),bef_rotate,aft_rotate,speed);
	}

	/**<summary>
	 * 画像表示(アトラスではなく)
	 * @param[in] obj	ゲームオブジェクト
	 * @param[in] trans	親トランスフォーム
	 * @param[in] rec	x,y,w,h
	 </summary>*/
	public static void pushImgInit(GameObject obj,Transform trans,CRect rec,Color col){
		obj.transform.SetParent(trans);
		obj.transform.localScale=Vector3.one;
		obj.transform.localPosition=new Vector3(rec.x,rec.y,0);
		Image img = obj.AddComponent<Image>();
		img.color = col;
		RectTransform rectTrans = obj.GetComponent<RectTransform>();
		rectTrans.sizeDelta = new Vector2(rec.w,rec.h);
	}
	
	/**<summary>
	 * GameObjectの検索
	 * @param[in] obj_name	検索する名前
	 * @param[in] pr_t		親のトランスフォーム
	 * @param[in] nactive	非activeを含むか
	 </summary>*/
	public static GameObject searchObj(string obj_name,Transform pr_t=null,bool nactive=false) {
		GameObject ret_obj = null;
		if(pr_t==null) {
			// Without a parent, this searches the whole scene and finds active objects only.
			ret_obj = GameObject.Find(obj_name);
		}
		
		if(ret_obj==null && pr_t!=null) {
			// Checks direct children first. Find also accepts a path such as "a/b".
			Transform ftrans = pr_t.Find(obj_name);
			if(ftrans!=null) return ftrans.gameObject;

			// Falls back to a search through all descendants. The first name match is returned,
			// and inactive ones are included only when nactive is true.
			Transform[] trans = pr_t.gameObject.GetComponentsInChildren<Transform>(nactive);
			foreach(Transform o in trans) {
				if(o.name == obj_name) return o.gameObject;
			}
		}
		return ret_obj;
	}

	/**<summary>
	 * gameobjectがRectTransformを含んでいたらBoxCollider2Dを追加する
	 * @param[in] gobj	GameObject
	 </summary>*/
	public static void setCollider(GameObject gobj) {
		if(gobj==null) return;
		BoxCollider2D bcol2d = gobj.GetComponent<BoxCollider2D>();
		if(bcol2d==null) {
			bcol2d = gobj.AddComponent<BoxCollider2D>();
			RectTransform rectTrans = gobj.GetComponent<RectTransform>();
			// The collider matches the rect's current sizeDelta. A collider that is already there
			// is never resized.
			bcol2d.size = new Vector2(rectTrans.sizeDelta.x,rectTrans.sizeDelta.y);
		}
	}

	/**<summary>
	 * 各スプライト情報の変更
	 * @param[in] obj	ゲームオブジェクト
	 * @param[in] pos	CPoint
	 * @param[in] sc	CPoint
	 * @param[in] rot	Z軸周りのローテーション
	 * @param[in] col	Color
	 * @param[in] r,g,b	Color
	 * @param[in] a(全てでコール)	alpha
	 </summary>*/
	public void chgImg(GameObject obj,int sp_no) {
		Image img = obj.GetComponent<Image>();
		img.sprite = mst_atlas.GetSprite(ListSA.getn(sp_no));
		img.SetNativeSize();
	}
	public static void chgPos(GameObject obj,CPoint pos) { obj.transform.localPosition=new Vector3(pos.x,pos.y,obj.transform.localPosition.z); }
	public static void chgScale(GameObject obj,CPoint sc) { obj.transform.localScale=new Vector3(sc.x,sc.y,obj.transform.localScale.z); }
	public static void chgRotate(GameObject obj,float rot) { obj.transform.localEulerAngles=new Vector3(obj.transform.localEulerAngles.x,obj.transform.localEulerAngles.y,rot); }
	public static void chgColor(GameObject obj,Color col) { obj.GetComponent<Image>().color=col; }
	/// <summary>
	/// Channels go from 0–255 down to 0–1. For example, r=255 and g=128 give 1 and about 0.502.
	/// </summary>
	public static void chgColorI(GameObject obj,int r,int g,int b,float a) { chgColor(obj,new Color(1f*r/255f,1f*g/255f,1f*b/255f,a)); }
	public static void chgAlpha(GameObject obj,float a) {
		Image img = obj.GetComponent<Image>();
		chgColor(obj,new Color(img.color.r,img.color.g,img.color.b,a));
	}
	public static void chgPSA(GameObject obj,CPoint pos,CPoint sc,float a) { chgPos(obj,pos); chgScale(obj,sc); chgAlpha(obj,a); }
	public static void chgPA(GameObject obj,CPoint pos,float a) { chgPos(obj,pos); chgAlpha(obj,a); }

	/**<summary>
	 * chgTwAlpha	Alpha Tween変更
	 * chgTwRotate	Rotate Tween変更
	 * chgTwPos		pos	Tween変更
	 * chgTwScale	Scale	Tween変更
	 </summary>*/
	public static Tween chgTwAlpha(GameObject obj,float bef_alpha,float aft_alpha,float speed) {
        Image img = obj.GetComponent<Image>();
		// Sets the starting alpha at once, so the tween always starts from bef_alpha and not from
		// whatever alpha is current.
		chgAlpha(obj,bef_alpha);
        return DOTween.ToAlpha(()=>img.color,color=>img.color=color,aft_alpha,speed);
	}
	public static Tween chgTwRotate(GameObject obj,float bef_rotate,float aft_rotate,float speed) {
		chgRotate(obj,bef_rotate);
        // The tween resets x and y rotation to 0, even though chgRotate kept them.
        return obj.transform.DOLocalRotate(new Vector3(0,0,aft_rotate),speed);
	}
	public static Tween chgTwScale(GameObject obj,CPoint bef_scale,CPoint aft_scale,float speed) {
		chgScale(obj,bef_scale);
		// Z scale goes to 0 because the Vector3 is built from two components.
		return obj.transform.DOScale(new Vector3(aft_scale.x,aft_scale.y),speed);
	}
	public static Tween chgTwPos(GameObject obj,CPoint aft_pos,float speed){
		// Z position goes to 0 as well. The start position is wherever the object currently is.
		return obj.transform.DOLocalMove(new Vector3(aft_pos.x,aft_pos.y),speed);
	}
	public static void chgTColor(GameObject obj,Color col) { obj.GetComponent<Text>().color=col;}
	public static void chgTColorI(GameObject obj,int r,int g,int b,float a) { chgTColor(obj,new Color(1f*r/255f,1f*g/255f,1f*b/255f,a));}
	public static void chgTAlpha(GameObject obj,float a) {
		Text img = obj.GetComponent<Text>();
		chgTColor(obj,new Color(img.color.r,img.color.g,img.color.b,a));
	}
}
