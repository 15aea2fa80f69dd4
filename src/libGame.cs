/*
 * Static helpers shared across the game: screen-size fields that start at the 640x960 layout size
 * until setGmdisp overwrites them, plus random, trigonometry, angle, digit, score-stepping,
 * formatting and delayed-call utilities. The edge helpers read those fields, so their results
 * depend on setGmdisp having run.
 */
using UnityEngine;

using DG.Tweening;


public static class libGame {

	//見本サイズ（作成サイズ）
	public static int mst_width = 640;
	public static int mst_height = 960;

	//スクリーンサイズ
	public static int sc_width = mst_width;
	public static int sc_height = mst_height;

	//実ゲームサイズ
	public static int gm_width = mst_width;
	public static int gm_height = mst_height;

	public static float gm_aspect = 1.5f;

	//標準fps
	public static int gfps = 60;

	//-------------------------------------------------

	//logだす
	public static void log(string str){Debug.Log(str);}
	public static string logs_cp(CPoint pos){return "[" + pos.x + " , " + pos.y + "]";}

	//iphone用のs
	public static void setGmdisp(int scw,int sch,int w,int h,float asp){

		sc_width = scw;
		sc_height = sch;
		gm_width = w;
		gm_height = h;
		gm_aspect = asp;

	}

	//乱数
	public static int rand(int max){return UnityEngine.Random.Range(0,max);}

	//nドット中心 -n math.floor(n / 2)
	public static int pHU(){return -(gm_height - mst_height) / 2;}//上
	/// <summary>
	/// The extra game-area space is split evenly around the layout, so gm_height 1137 puts the top
	/// edge at -88 and the bottom edge at 1048.
	/// </summary>
	public static int pHD(){return mst_height + (gm_height - mst_height) / 2;}//下
	public static int pHL(){return -(gm_width - mst_width) / 2;}//左
	public static int pHR(){return mst_width + (gm_width - mst_width) / 2;}//右

	//絶対値 上限
	public static int abs(int n){return n < 0 ? -n : n;}
	/// <summary>
	/// Caps the magnitude at |max| and keeps n's sign, so absmax(-7,5) is -5.
	/// </summary>
	public static int absmax(int n,int max){
		if(abs(n) >= abs(max)){
			return mark(n) * abs(max);
		}
		return n;
	}

	//符号取得
	public static int mark(int n){return n < 0 ? -1 : 1;}

	//減らす or 増やす
	public static int minus(int n,int m){return mark(n) == 1 ? n - m : n + m;}

	//±ランダム小数
	public static float grndnp(int n){return rand(1000) * 0.001f * n * (rand(2) == 0 ? 1 : -1);}//1000 * 0.001 n 負 ランダム
	public static float rndn() {return rand(1000) * 1f * 0.001f;}//1000 * 0.001 小数
	public static float grndn(float n) {return rndn() * n;}//1000 * 0.001 小数

	//0 or 1 -> 1 or -1
	public static int rndpm(){return rand(2) == 0 ? 1 : -1;}

	//fpsを取得
	public static float getfps(){return 1.0f / Time.deltaTime;}
	
	//前進率取得
	public static float getNonf(int ctt,int max){return (ctt * 1.0f) / max;}
	/// <summary>
	/// ctt*360/max uses integer division before the radian conversion, so ctt 1 and max 7 give 51
	/// degrees, not 51.43.
	/// </summary>
	public static float getSinfC(int ctt,int max){return Mathf.Sin(ctt * 360 / max * Mathf.PI / 180);}//グラフの周期が１になる 0~1~0
	public static float getSinf360(int ctt,int max){return Mathf.Sin(ctt * 360 / max * Mathf.PI / 360);}//グラフの周期が２になる 0~1
	public static float getSinf180(int ctt,int max){return Mathf.Sin(ctt * 180 / max * Mathf.PI / 360);}//グラフの周期が４になる 0~0.707

	//sin,cos計算
	public static float getCosf(int rot){return Mathf.Cos((rot % 360) * 0.017453292f);}
	public static float getSinf(int rot){return Mathf.Sin((rot % 360) * 0.017453292f);}

	//座標、角度、長さから座標を取る
	public static CPoint anglePos(CPoint pos,int rot,float len){return new CPoint(pos.x - len * getCosf(rot), (pos.y + len * getSinf(rot)));}

	//ｐ１から見てｐ２がどの角度にあるか
	public static int angleGet(CPoint p1, CPoint p2){

		// The y difference is negated before Atan2, and the result is truncated to whole degrees
		// and wrapped into 0..359.
		var xe = p2.x-p1.x;
		var ye = -1 * (p2.y - p1.y);
		var rad = Mathf.Atan2(ye, xe);

		if(rad > 0 && ye < 0){rad -= Mathf.PI;}
		else if(rad < 0 && ye > 0){rad += Mathf.PI;}

		var degree =(int)(rad * 180 / Mathf.PI);

		return degree >= 0 ? degree : 360 + degree;

	}

	//D桁ちゃんと
	public static int KetaGet(int num){

		// Compares against growing powers of ten, so 123 fails 1, 10 and 100 and returns 3;
		// ten-digit values run past the loop and return 0.
		if(num < 0){num = -num;}
		if(num == 0){return 1;}

		int i = 0;
		int p = 1;

		while(i < 10){

			if(num < p){return i;}
			i++;
			p *= 10;

		}

		return 0;

	}

	public static int KetaMax(int keta){
		int n = 1;
		for(int i = 0;i < keta;i++){n *= 10;}
		return n - 1;
	}

	//スコア変化
	public static int ChgScore(int sc,int np){
		
		if(sc == np){return sc;}

		// Builds a step v of ones, one per digit of the gap (1, 11, 111), and returns np offset by
		// v toward sc. From sc 0 to np 250, v is 111 and the result is 139; on the next call the
		// gap is 111, v is cut to 22 and the result is 228.
		var df = abs(sc - np);
		var k = KetaGet(df);
		int v = 0;
		int i = 0;
		int tn = 1;

		while(i < k){
			if(df >= tn){
				v += tn;
			}
			else{break;}
			i++;
			tn *= 10;
		}

		if(df >= v * 2){
			if(v < 10){
				df *= 2;
			}
		}
		else if(v > 10){
			v /= 5;
		}

		if(sc > np){
			return np + v;
		}
		else{
			return np - v;
		}

	}

	//3けたのカンマ表示に変換
	public static string CommaNum(int num){

		// Walks the digits from last to first with a comma before every third, so 1234567 becomes
		// 1,234,567.
		string str = "" + num;
		string n = "";
		char[] cs = str.ToCharArray();
		int i = 0;
		int max = cs.Length;

		while(i < max){
			if(i % 3 == 0 && i > 0){
				n = "," + n;
			}
			n = cs[max - 1 - i] + n;
			i++;
		}

		return n;
	}
	
	//待機処理
	public static Tween waitAction(float delay,TweenCallback cb){
		// The third argument makes the delay ignore Time.timeScale; keep the returned tween to
		// kill the call early.
		return DOVirtual.DelayedCall(delay, cb, true);
	}
	
}
