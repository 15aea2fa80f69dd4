/*
 * Static game state that maps each saved setting, resume field and best time onto a numbered
 * libSave slot, and wraps volume, sound effects, time formatting, records and ad pacing around
 * those slots. init must run first: it clears the play fields and, when libSave.dataInit reports
 * true, stores default volumes. Play data lives only in memory, while settings and records go
 * through libSave.otherdGet and otherdSet, with dataSave called where a change must persist.
 */
using UnityEngine;

//ゲーム全体のデータ
public static class gmDat {

	public const int PZL_MAX = 77;
	const int PIECE_MAX = 48;

	//セーブデータの並び(libSaveのその他データ番号)
	public const int OTHERD_SE = 0;
	public const int OTHERD_BGM = 1;
	public const int OTHERD_OPT_HAND_L = 2;
	public const int OTHERD_CONT = 3;//再開フラグ
	public const int OTHERD_CONT_P_POS_X = 4;
	/// <summary>
	/// Each per-piece block takes PIECE_MAX slots: X is 4 to 51, Y starts at 52, QC at 100, DEPTH
	/// at 148 and T_PNO at 196.
	/// </summary>
	public const int OTHERD_CONT_P_POS_Y = OTHERD_CONT_P_POS_X + PIECE_MAX;
	public const int OTHERD_CONT_P_QC = OTHERD_CONT_P_POS_Y + PIECE_MAX;
	public const int OTHERD_CONT_P_DEPTH = OTHERD_CONT_P_QC + PIECE_MAX;
	public const int OTHERD_CONT_T_PNO = OTHERD_CONT_P_DEPTH + PIECE_MAX;
	public const int OTHERD_CONT_T_PAGE = OTHERD_CONT_T_PNO + PIECE_MAX;
	public const int OTHERD_CONT_T_PMAX = OTHERD_CONT_T_PAGE + 1;
	public const int OTHERD_CONT_T_NUM = OTHERD_CONT_T_PMAX + 1;
	public const int OTHERD_CONT_FIX_P = OTHERD_CONT_T_NUM + 1;
	public const int OTHERD_CONT_GTIME = OTHERD_CONT_FIX_P + 1;
	public const int OTHERD_CONT_QNO = OTHERD_CONT_GTIME + 1;
	public const int OTHERD_CONT_PIECE = OTHERD_CONT_QNO + 1;
	public const int OTHERD_TIME = OTHERD_CONT_PIECE + 1;//問題ごとのベストタイム
	/// <summary>
	/// Best times sit at 251 to 327, one slot per puzzle, so OTHERD_MAX is 328. Inserting or
	/// reordering a field moves every later slot away from where existing saves stored it.
	/// </summary>
	public const int OTHERD_MAX = OTHERD_TIME + PZL_MAX;

	//音量 0~5
	public const int VOL_MAX = 5;
	const int VOL_DEF = 3;

	//ボタンの色
	public static readonly Color BTN_OFF_COL = new Color(1f, 1f, 1f, 1f);
	public static readonly Color BTN_ON_COL = new Color(0.6f, 0.6f, 0.6f, 1f);
	public static readonly Color BTN_NN_COL = new Color(1f, 1f, 1f, 0.5f);

	//効果音
	public enum GMSE {
		OK_Y,
		OK_N,
		BACK,
		SLIDE,
		START,
		SUCCESS,
		WHITEOUT,
		P_TOUCH,
		P_RELEASE,
		P_KUTTUKU,
	}
	/// <summary>
	/// Indexed by the GMSE value, so the order must match the enum one for one. A GMSE member
	/// without an entry here makes sePush throw an index-out-of-range exception.
	/// </summary>
	static readonly string[] se_name = {
		ListAudio.SE_OK1,
		ListAudio.SE_OK2,
		ListAudio.SE_BACK,
		ListAudio.SE_SLIDE,
		ListAudio.SE_START,
		ListAudio.SE_SUCCESS,
		ListAudio.SE_WHITEOUT,
		ListAudio.SE_P_TOUCH,
		ListAudio.SE_P_RELEASE,
		ListAudio.SE_P_KUTTUKU,
	};

	//プレイ中のデータ
	public static int qno;//問題番号 0から
	public static int time;//クリアタイム(フレーム)
	public static int score;
	public static bool n_record;//新記録
	static int inter_cnt;

	public static void init(){
		qno = 0;
		time = 0;
		score = 0;
		n_record = false;
		inter_cnt = 0;

		//最初ならデフォルトを入れて保存
		if(libSave.dataInit(OTHERD_MAX)){
			libSave.otherdSet(OTHERD_SE, VOL_DEF);
			libSave.otherdSet(OTHERD_BGM, VOL_DEF);
			libSave.dataSave();
		}
	}

	//音量
	public static void soundVolumeChg(){libSingle<libSound>.Instance.ResetVolume();}
	/// <summary>
	/// Adds n and clamps to 0..VOL_MAX, so 4 + 3 is stored as 5, then reapplies the volumes at
	/// once. This method calls no dataSave.
	/// </summary>
	static void volChg(int ono,int n){
		int v = libSave.otherdGet(ono) + n;
		if(v < 0){v = 0;}
		if(v > VOL_MAX){v = VOL_MAX;}
		libSave.otherdSet(ono, v);
		soundVolumeChg();
	}
	public static void volSeChg(int n){volChg(OTHERD_SE, n);}
	public static void volBgmChg(int n){volChg(OTHERD_BGM, n);}
	public static bool volSeMin(){return libSave.otherdGet(OTHERD_SE) <= 0;}
	public static bool volSeMax(){return libSave.otherdGet(OTHERD_SE) >= VOL_MAX;}
	public static bool volBgmMin(){return libSave.otherdGet(OTHERD_BGM) <= 0;}
	public static bool volBgmMax(){return libSave.otherdGet(OTHERD_BGM) >= VOL_MAX;}

	public static void sePush(GMSE se){libSingle<libSound>.Instance.playSe(se_name[(int)se]);}

	//左手操作
	public static bool uiLeft(){return libSave.otherdGet(OTHERD_OPT_HAND_L) > 0;}

	//時間 60fpsのフレーム数から
	public static int GTIME_MINUTE(int t){return t / 3600;}
	/// <summary>
	/// At 60 frames per second, t = 7530 gives minute 2 (7530/3600), second 5 (125 % 60) and 30
	/// leftover frames, which GTIME_MS turns into 50 hundredths.
	/// </summary>
	public static int GTIME_SECOND(int t){return t / 60 % 60;}
	public static int GTIME_MS(int t){return t % 60 * 100 / 60;}//1/100秒 0~99
	/// <summary>
	/// 359999 frames is 99 minutes, 59 seconds and 59 frames, which shows as 99:59.98.
	/// </summary>
	public static int GTIME_MAX(){return 99 * 3600 + 59 * 60 + 59;}

	//まんがのパス nは1から
	public static string mangaDat(int n,bool second){return ListResDir.IMGMANGA + "/manga" + n.ToString("00") + (second ? "_2" : "_1");}
	public static string mangaName(int n){return ListResDir.IMGMANGA + "/mng_name_" + n.ToString("00");}

	//問題ごとの記録 pnoは1から 0は未クリア
	public static int pzlTimeGet(int pno){return libSave.otherdGet(OTHERD_TIME + pno - 1);}
	/// <summary>
	/// pno 1 reads slot OTHERD_TIME. A stored 0 means not cleared, so a real time must be at least
	/// one frame.
	/// </summary>
	public static bool pzlClearChk(int pno){return pzlTimeGet(pno) > 0;}
	public static int pzlClearNum(){
		int n = 0;
		for(int i = 1; i <= PZL_MAX; i++){
			if(pzlClearChk(i)){n++;}
		}
		return n;
	}

	//クリア時 新記録ならtrue
	public static bool endPush(int pno,int t){
		int best = pzlTimeGet(pno);
		// A time beats the record when none is stored or it is strictly faster; an equal time does
		// not. The save is written either way.
		bool rec = (best == 0 || t < best);
		if(rec){
			libSave.otherdSet(OTHERD_TIME + pno - 1, t);
		}
		libSave.dataSave();
		return rec;
	}

	//次の問題 qnoは0から、返り値は1から
	public static int pzlNextQno(int qno){
		// qno counts from 0 and the result from 1, so the next puzzle is qno + 2. For qno 76, the
		// last puzzle, 78 exceeds PZL_MAX and wraps to 1.
		int n = qno + 2;
		if(n > PZL_MAX){n = 1;}
		return n;
	}

	//再開
	public static bool contFlg(){return libSave.otherdGet(OTHERD_CONT) == 1;}
	public static void contSave(bool f){
		libSave.otherdSet(OTHERD_CONT, f ? 1 : 0);
		libSave.dataSave();
	}

	//インタースティシャルは3回に1回
	public static bool interChk(){
		// The count lives only in memory and init resets it, so this returns true on the 3rd, 6th
		// and later multiples of 3 calls.
		inter_cnt++;
		if(inter_cnt >= 3){
			inter_cnt = 0;
			return true;
		}
		return false;
	}

	public static void sharePush(int pno,int t){
		// For puzzle 5 and 7530 frames the text is "No.05 02:05.5": dividing GTIME_MS by 10 keeps
		// a single tenths digit.
		libSNS.share("No." + pno.ToString("00") + " " + GTIME_MINUTE(t).ToString("00") + ":" + GTIME_SECOND(t).ToString("00") + "." + GTIME_MS(t) / 10);
	}

}
