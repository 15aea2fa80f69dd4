using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Title scene controller. Setup runs in startEx, and each frame updateEx either runs the action
/// for the button pressed on an earlier frame or checks for a new touch.
/// </summary>
public class ManagerTitle : gmManager
{
	/// <summary>
	/// Each value is an index into btn_obj_set, and max sets the array length. The touch loop walks
	/// play to renterix2 in this order, so a new button needs a slot before max and an object
	/// stored in startEx.
	/// </summary>
	enum TITLE_BTN
	{
		none = -1,
		play = 0,
		tuto,		
		option,
		renterix,
		renterix2,

		max,
	}

	//スプライト定義用
	public libSprite spr = null;

	//ボタンのフラグ
	TITLE_BTN b_now = TITLE_BTN.none;

	//ボタン設定用
	GameObject[] btn_obj_set = new GameObject[(int)TITLE_BTN.max];

	//ボタン取得
	GameObject btn_obj(TITLE_BTN t_b)
	{
		return btn_obj_set[(int)t_b];
	}

	//初期設定
	public override void startEx()
	{
		//コンテニュー選択しているかを確認して即時ゲームへ
		if( gmDat.contFlg() )
		{
			// When a resume is pending, the game scene loads before init, so no canvas, sprites,
			// colliders or banner are set up here.
			SceneManager.LoadScene("Scene4_Game");
			return;
		}

		//親の設定
		init("Title_Canvas");

		//ログ
		libGame.log("title_start");
		
		//スプライトの定義
		spr = new libSprite("img/gameparts" , 64 , parentT() , false );

		//スプライトの入替え
		spr.chgImg(GameObject.Find(ListObjScene1_Title.OBJ_FONT2_TTL1), ListSA.GAMEPARTS_FONT2_7 );
		spr.chgImg(GameObject.Find(ListObjScene1_Title.OBJ_FONT2_TTL2) , ListSA.GAMEPARTS_FONT2_7 );

		//クリア数を表示する
		int n_clrnum = gmDat.pzlClearNum();
		// The clear count is drawn as two FONT2 digit sprites. For example, 37 cleared gives
		// FONT2_3 and FONT2_7. Only the tens and units digits are shown.
		spr.chgImg(GameObject.Find(ListObjScene1_Title.OBJ_FONT2_PLY1), ListSA.GAMEPARTS_FONT2_0+n_clrnum/10 );
		spr.chgImg(GameObject.Find(ListObjScene1_Title.OBJ_FONT2_PLY2) , ListSA.GAMEPARTS_FONT2_0+n_clrnum%10 );

		//ボタンのコライダー設定
		libSprite.setCollider(btn_obj_set[ (int)TITLE_BTN.play] = GameObject.Find(ListObjScene1_Title.OBJ_BTN_START1)); 
		libSprite.setCollider(btn_obj_set[ (int)TITLE_BTN.tuto] = GameObject.Find(ListObjScene1_Title.OBJ_BTN_TUTORIAL));
		libSprite.setCollider(btn_obj_set[ (int)TITLE_BTN.option] = GameObject.Find(ListObjScene1_Title.OBJ_BTN_OPTION));
		// Both btn_rkg and dalvodex open the same studio page and share one case in updateEx.
		libSprite.setCollider(btn_obj_set[ (int)TITLE_BTN.renterix] = GameObject.Find(ListObjScene1_Title.OBJ_BTN_RKG)); 		
		libSprite.setCollider(btn_obj_set[ (int)TITLE_BTN.renterix2] = GameObject.Find(ListObjScene1_Title.OBJ_DALVODEX)); 		

		//広告をバナー表示
		libAd.admobBanner(true);
	}

	//戻るボタンを押したときの動作
	public override void backAct()
	{
		// On the title screen, back closes the app instead of leaving the scene.
		Application.Quit();
	}

	//更新
	public override void updateEx()
	{
		//ボタンが押された場合の処理
		if( b_now != TITLE_BTN.none )
		{
			// The action runs one frame after the press, following the wait and sound on the touch
			// frame, so the pressed colour shows first.
			switch(b_now)
			{
				case	TITLE_BTN.play:
						libSingle<libSceneFade>.Instance.Change("Scene3_Select", 0.50f);
						break;

				case	TITLE_BTN.tuto:
						libSNS.openLink("http://studio.example/tuto/catjigsaw/");
						break;						

				case	TITLE_BTN.option:
						libSingle<libSceneFade>.Instance.Change("Scene2_Option", 0.50f);
						break;

				case	TITLE_BTN.renterix:
				case	TITLE_BTN.renterix2:
						libSNS.openRenteRix();
						break;

				default:
						break;
			}

			//指定された場合にボタンの色を戻す
			if( b_now != TITLE_BTN.renterix2 ) libSprite.chgColor(btn_obj(b_now), gmDat.BTN_OFF_COL);

			// Clearing the flag makes each press act only once. The return skips touch checks for
			// this frame.
			b_now = TITLE_BTN.none;
			return;
		}

		//タッチ判定
		if( libTouch.touchDown() )
		{
			//ボタンタッチ
			for( TITLE_BTN b = TITLE_BTN.play ; b < TITLE_BTN.max ; ++b)
			{
				//当たり判定
				if( this.spr.chkTouchObject(btn_obj(b)) )
				{
					// The loop does not break, so if buttons overlap, the last one in enum order
					// wins.
					b_now = b;
				}
			}

			//ボタンが押されていた場合の動作
			if(b_now != TITLE_BTN.none )
			{
				//指定された場合にボタンの色を変える
				if( b_now != TITLE_BTN.renterix2 ) libSprite.chgColor(btn_obj(b_now), gmDat.BTN_ON_COL);

				//待機
				wait(10);
				// The sound is queued after the wait on the press frame.
				gmDat.sePush(gmDat.GMSE.OK_Y);
			}
		}
		else if( libTouch.touchOn() )
		{

		}
	}
}
