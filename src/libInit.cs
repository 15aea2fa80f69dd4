/*
 * Runs before the first scene loads: sets up game data, creates the sound and fade objects,
 * applies the saved volume, starts ads, then chooses the render resolution.
 */
using UnityEngine;

public class libInit {

	[RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
	static void LoadManagerScene(){

		libGame.log("InitOnLoad2");

		gmDat.init();//構造体の初期化をしておく

		new GameObject().AddComponent<libSound>();//サウンドプレイ用のObjectをいれとく
		new GameObject().AddComponent<libSceneFade>();//フェード用のObjectをいれとく

		//セーブデータからサウンドボリュームを取る
		gmDat.soundVolumeChg();

		//広告のオブジェクトを入れておく
		libAd.admobInit();


		//スクリーンのサイズを見て画面サイズ調整
		float sw = Screen.width;
		float sh = Screen.height;
		float ar = (sh - 0) / (sw - 0);

		//ゲームのサイズ
		libGame.log(ar + " __ " + sw + "," + sh);

		float rt = 1.0f;
		// A screen with height/width of at least 1.5 is scaled to width 640, otherwise to height
		// 960; 1080x1920 gives a ratio of about 0.593 and 640x1137.
		if(ar < 1.5f){
			rt = libGame.mst_height / sh;
		}
		else{
			rt = libGame.mst_width / sw;
		}

		int fw = (int)(sw * rt);
		int fh = (int)(sh * rt);

		libGame.log(rt + " __ " + fw + "," + fh);

		Application.targetFrameRate = libGame.gfps;
		Screen.SetResolution(fw, fh, true, libGame.gfps);

		libGame.setGmdisp(
			(int)sw,
			(int)sh,
			fw,
			fh,
			rt
		);

	}

}
