/*
 * Runs the jigsaw play scene: 48 pieces on a 6 by 8 grid start in a scrolling side column and are
 * dragged onto the field, where pieces that land near their true neighbours join into one group.
 * Each frame, updateEx first handles a button press from the previous frame, then watches for new
 * presses and, during play, lets gameLoop drive PuzzleCheck. Piece state lives in parallel arrays
 * indexed by piece number: pzl_pos (centre), pzl_qc (group id), pzl_depth (stacking, -1 while the
 * piece sits in the column) and tmp_pno (column slot to piece). The gm_st state gates input, and
 * contdSave/contdLoad write and read these arrays so a game can be resumed.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using DG.Tweening;

//////////////////////////////////////////////////////////////////////////////////////////////
//
// ゲームの状態遷移

public class ManagerGame: gmManager
{

/// <summary>
/// Button ids. Each one, from menu up to max, indexes btn_obj_set, and updateEx walks the same
/// range to test touches, so a new button must sit before max.
/// </summary>
enum GAME_BTN
{
	none = -1,
	menu = 0,		// メニューボタン
	pause_back, 		// ポーズボタン
	pause_select,
	pause_restart,
	se_left, 		// SE
	se_right,
	bgm_left, 		// BGM
	bgm_right,
	hand_left, 		// ボタン反転
	hand_right,
	hidden_chg,		// 戻せないピース隠す
	max,
};

/// <summary>
/// Button pressed on an earlier frame and not yet handled. updateEx runs its action on the next
/// frame and then clears it back to none.
/// </summary>
GAME_BTN b_now = GAME_BTN.none;

// ボタンオブジェクト管理
GameObject[] btn_obj_set = new GameObject[(int)GAME_BTN.max];
/// <summary>
/// Looks up the scene object for a button id. btn_obj_set is filled by startEx and, for the menu
/// button, by gobjLRSet.
/// </summary>
GameObject btn_obj(GAME_BTN t_b)
{
	return btn_obj_set[(int)t_b];
}

// スプライト
public libSprite		spr;




//ページの参照
GameObject parent_set_pause;
GameObject se_num_obj;
GameObject bgm_num_obj;
GameObject hand_l_obj;
GameObject hand_r_obj;
GameObject white_fadeout_obj;
GameObject banner_hidden_on_ad;
GameObject banner_hidden_no_ad;
/// <summary>
/// Starts false so that updateEx keeps polling libAd.picBanner until it reports true.
/// </summary>
bool now_pic_ad = false;

//////////////////////////////////////////////////////////
// ゲーム管理用

const int PZL_ST_START = 0;
/// <summary>
/// gm_st values. gameLoop calls PuzzleCheck only in PLAY, so FIX, PAUSE, RESULT and CLEAR all block
/// piece input.
/// </summary>
const int PZL_ST_PLAY = 1;
const int PZL_ST_FIX = 2;
const int PZL_ST_PAUSE = 3;
const int PZL_ST_RESULT = 4;
const int PZL_ST_CLEAR = 5;

/// <summary>
/// Piece n sits at column n % 6 and row n / 6 of the finished picture. For example, piece 13 is
/// column 1, row 2.
/// </summary>
const int PIECE_N_W = 6;
const int PIECE_N_H = 8;
const int PIECE_N_MAX = (PIECE_N_W * PIECE_N_H);
// ピースの大きさ
const int PIECE_SIZE_W = 84;
/// <summary>
/// Grid pitch in pixels. Positions that are built from the grid (goalPos, pieceSetPos, pieceLoad)
/// step by these amounts.
/// </summary>
const int PIECE_SIZE_H = 92;
const int PIECE_PAT_MAX = 1;
// 隣接している大きさ
const float piece_size_arround_w = 
		PIECE_SIZE_W / 4f;
/// <summary>
/// Snap tolerance for joining: 84/4 = 21 px horizontally and 92/4 = 23 px vertically.
/// </summary>
const float piece_size_arround_h = 
		PIECE_SIZE_H / 4f;
/// <summary>
/// Number of column slots visible at once. The scroll range and tempPush both use this count.
/// </summary>
const int TMP_PICNUM = 6;

// ピースオブジェクト制御
GameObject[] piece_obj = new GameObject[PIECE_N_MAX];
/// <summary>
/// Child "piece_image" of each piece_obj, which holds the cut-out picture while the mask is on
/// piece_obj.
/// </summary>
GameObject[] piece_img = new GameObject[PIECE_N_MAX];
/// <summary>
/// Per-piece highlight shown while the piece's group is being dragged.
/// </summary>
GameObject[] piece_efc = new GameObject[PIECE_N_MAX];
// ピースオブジェクト画層制御
const int PARENT_TEMP = 0;
const int PARENT_FIELD = 1;
const int PARENT_ACT = 2;
const int PARENT_MAX = 3;
/// <summary>
/// Parents for piece objects: the column area, the field area and the area for the piece being
/// dragged. Sibling order inside a parent is the draw order.
/// </summary>
Transform[] p_area_set = new Transform[PARENT_MAX];
// 現在の座標とデプスを保持
CPoint[] pzl_pos = new CPoint[PIECE_N_MAX];
/// <summary>
/// Group id. Two pieces are joined exactly when their values match. It starts as the piece's own
/// index, and when groups merge, one group takes the other's id.
/// </summary>
int[] pzl_qc = new int[PIECE_N_MAX];
// 深さがデカいと最前面になる 0~48(PIECE_N_MAX)
int[] pzl_depth = new int[PIECE_N_MAX];
// tmp
int tmp_page;
int tmp_pmax;
int tmp_num;
/// <summary>
/// Column contents: slot i holds a piece number, or -1 when the slot is empty. tmp_num counts the
/// filled slots from 0, and tmp_page is the first visible slot.
/// </summary>
int[] tmp_pno = new int[PIECE_N_MAX];

// 固定ピースのqc
int fix_qpiece = -1;

// 現在のゲーム状態
int gm_st;
// 経過時間
int gm_time;
// 問題番号
int gm_qno;
// ピースの画像番号
int gm_piece;

// ポーズ画面に行っていい：ポーズ
bool p_hid_btn_flg = false;

/// <summary>
/// Time shown at the last picTime call, so that only changed digits are redrawn.
/// </summary>
int p_gmtime;

// アクティブ化しているピースの管理番号
int act_tpno = -1;
/// <summary>
/// act_tpno is the piece under the finger, or -1 when none is held. act_qc is its group. act_tmp is
/// the column slot it came from, or -1 if it came from the field.
/// </summary>
int act_qc = -1;
int act_tmp = -1;
/// <summary>
/// False while the pick-up tween runs. PuzzleCheck redraws the held group by direct placement only
/// once this is true.
/// </summary>
bool act_pic_loop = false;

// templateスクロール
GameObject scr_temp_set;
libScroll scr_temp_q;
/// <summary>
/// Frames left before a press on a column slot counts as a long press. touchTempStart sets it to
/// 10.
/// </summary>
int tmpsc_ctt = 0;
/// <summary>
/// Absolute column slot under a press that might become a drag out, or -1.
/// </summary>
int tmpsc_tno = -1;
CPoint tmpsc_tp;
/// <summary>
/// Touch point when the group was picked up. Together with bef_pos (the held piece's position at
/// that moment), it turns each later touch into a move by the finger's delta.
/// </summary>
CPoint bef_tpz;
CPoint bef_pos;

// 現在指先にあるピースの画像
Transform piece_thumb_trans;
/// <summary>
/// Enlarged copy of the held piece shown under pzl_thumb. It is created on pick-up and destroyed on
/// release.
/// </summary>
GameObject piece_thumb_one;

//////////////////////////////////////////////////////////

//////////////////////////////////////////////////////////
// 経過時間カウンターの参照
GameObject[] time_obj = new GameObject[5];

/////////////////////////////////////////////////////////
// ユーティリティ

public	override	void startEx()
{
	//初期化して"Root"というヒエラルキーから子オブジェクトを取得します
	init("Play_Canvas");
	
	// 画像関連の設定
	spr = new libSprite("img/gameparts", 64, parentT(), false);

	// パネルの参照
	parent_set_pause = libSprite.searchObj("pause_set", parentT(), true);

	//ページの参照
	Transform tmp_t;
	// Every pause-panel control below is looked up under this panel transform.
	tmp_t = parent_set_pause.transform;

	// The volume digit objects start at digit 0. picOpt replaces them with the stored volumes.
	spr.chgImg(se_num_obj = libSprite.searchObj("font_vol1", tmp_t), ListSA.GAMEPARTS_FONT3_0);
	spr.chgImg(bgm_num_obj = libSprite.searchObj("font_vol2", tmp_t), ListSA.GAMEPARTS_FONT3_0);
	hand_l_obj = libSprite.searchObj("opt_check_l", tmp_t, true);
	hand_r_obj = libSprite.searchObj("opt_check_r", tmp_t, true);

	//***********パネル開く前
	//王冠ポーズボタン
	libSprite.setCollider(btn_obj_set[(int)GAME_BTN.pause_back] = 
			libSprite.searchObj("btn_backp", tmp_t));


	//***********パネル開いているとき
	//王冠サムネイルボタン
	libSprite.setCollider(btn_obj_set[(int)GAME_BTN.pause_select] = 
			libSprite.searchObj("btn_reselect", tmp_t));
	//王冠リスタートボタン
	libSprite.setCollider(btn_obj_set[(int)GAME_BTN.pause_restart] =
			libSprite.searchObj("btn_restart", tmp_t));
	//se -の設定
	libSprite.setCollider(btn_obj_set[(int)GAME_BTN.se_left] = 
			libSprite.searchObj("btn_prev1", tmp_t));
	//se +の設定
	libSprite.setCollider(btn_obj_set[(int)GAME_BTN.se_right] =
			libSprite.searchObj("btn_next1", tmp_t));
	//bgm -の設定
	libSprite.setCollider(btn_obj_set[(int)GAME_BTN.bgm_left] =
			libSprite.searchObj("btn_prev2", tmp_t));
	//bgm +の設定
	libSprite.setCollider(btn_obj_set[(int)GAME_BTN.bgm_right] =
			libSprite.searchObj("btn_next2", tmp_t));
	//操作画面 左
	libSprite.setCollider(btn_obj_set[(int)GAME_BTN.hand_left] =
			libSprite.searchObj("btn_hand_l", tmp_t));
	//操作画面 右
	libSprite.setCollider(btn_obj_set[(int)GAME_BTN.hand_right] =
			libSprite.searchObj("btn_hand_r", tmp_t));
	//絵描き非表示/再表示ボタンの設定
	libSprite.setCollider(btn_obj_set[(int)GAME_BTN.hidden_chg] =
			libSprite.searchObj("btn_hidden", tmp_t));
	// バナー広告非表示オブジェクト
	libSprite.chgPos(
		banner_hidden_on_ad = libSprite.searchObj(
				"banner_hidden_onad", parentT()
			),
		CPoint.center(320f, 
			libGame.pHD() - pieceAreaBanner() / 2 + 30)
	);
	// Both banner covers sit at x 320 and 30 px below the middle of the 100 px banner strip: y =
	// pHD - 50 + 30.
	libSprite.chgPos(
		banner_hidden_no_ad = libSprite.searchObj(
				"banner_hidden_noad", parentT()
			),
		CPoint.center(320f, 
			libGame.pHD() - pieceAreaBanner() / 2 + 30)
	);
	// picBanner decides which cover is shown. If it is false now, updateEx keeps checking and
	// swaps the covers once it turns true.
	now_pic_ad = libAd.picBanner();
	if(now_pic_ad)
	{
		banner_hidden_on_ad.SetActive(true);
		banner_hidden_no_ad.SetActive(false);
	}
	else
	{
		banner_hidden_on_ad.SetActive(false);
		banner_hidden_no_ad.SetActive(true);
	}
	//***********クリア演出
	white_fadeout_obj = libSprite.searchObj("white_fade", parentT(), true);

	//ゲーム内の素材のロード
	gameInit();

	// gameInit runs before the banner is requested, so the board is built first.
	libAd.admobBanner(true);
}

// 戻る
public override void backAct()
{
	// A back press is turned into a button press so that updateEx runs the same code path. It is
	// ignored while another press is still pending.
	if(b_now == GAME_BTN.none)
	{
		switch(gm_st)
		{
		case PZL_ST_PLAY:
			//ポーズボタンを押すのと同じ動きをする
			b_now = GAME_BTN.menu;
		break;
		case PZL_ST_PAUSE:
			//ポーズボタンを押して戻すのと同じ動きをする
			b_now = GAME_BTN.pause_back;
		break;
		}
	}
}

// ストップ命令
public override void pause()
{
	// プレイ中ならオートセーブする
	switch(gm_st)
	{
	// Only during play does the app pause trigger gmDat.contSave(true). The pause-menu exits pass
	// false instead.
	case PZL_ST_PLAY:
		gmDat.contSave(true);
	break;
	}
}

//ボタンが使える条件
//ゲーム中にのみ使えるボタンが増えた時にここを編集する
bool btnFlg(GAME_BTN bno)
{
	// Buttons not listed, including none, count as usable.
	bool rb = true;

	switch(bno)
	{
	case GAME_BTN.menu:			// メニューボタン
		rb = (gm_st == PZL_ST_PLAY);
	break;
	case GAME_BTN.pause_back: 		// ポーズボタン
	case GAME_BTN.pause_select:
	case GAME_BTN.pause_restart:
		rb = (gm_st == PZL_ST_PAUSE);
	break;
	case GAME_BTN.se_left: 		// SE
		// Volume arrows are disabled at the end of their range, so a press cannot step past the
		// min or max. picOpt also dims them to half alpha.
		rb = (gm_st == PZL_ST_PAUSE) && (!gmDat.volSeMin());
	break;
	case GAME_BTN.se_right:
		rb = (gm_st == PZL_ST_PAUSE) && (!gmDat.volSeMax());
	break;
	case GAME_BTN.bgm_left: 		// BGM
		rb = (gm_st == PZL_ST_PAUSE) && (!gmDat.volBgmMin());
	break;
	case GAME_BTN.bgm_right:
		rb = (gm_st == PZL_ST_PAUSE) && (!gmDat.volBgmMax());
	break;
	case GAME_BTN.hand_left: 		// ボタン反転
		rb = (gm_st == PZL_ST_PAUSE) && 
				(libSave.otherdGet(gmDat.OTHERD_OPT_HAND_L) == 0);
	break;
	case GAME_BTN.hand_right:
		rb = (gm_st == PZL_ST_PAUSE) && 
				(libSave.otherdGet(gmDat.OTHERD_OPT_HAND_L) == 1);
	break;
	case GAME_BTN.hidden_chg:		// 非表示オンオフ
		// Refreshed only when the pause panel opens, from pieceHiddenChk.
		rb = p_hid_btn_flg;
	break;
	default:
	break;
	}
	return rb;
}

//ボタン押すと鳴る効果音
//ボタンを追加した時なるべくここを触らないように効果音を設定しておく
void btnSE(GAME_BTN bno)
{
	// Sounds for presses. Buttons not listed stay silent.
	switch(bno)
	{
	case GAME_BTN.menu:			// メニューボタン
		gmDat.sePush(gmDat.GMSE.OK_N);
	break;
	case GAME_BTN.pause_back: 		// ポーズボタン
		gmDat.sePush(gmDat.GMSE.BACK);
	break;
	case GAME_BTN.pause_select:
	case GAME_BTN.pause_restart:
		gmDat.sePush(gmDat.GMSE.OK_Y);
		break;
	case GAME_BTN.se_left: 		// SE
	case GAME_BTN.se_right:
	case GAME_BTN.bgm_left: 		// BGM
	case GAME_BTN.bgm_right:
	case GAME_BTN.hand_left: 		// ボタン反転
	case GAME_BTN.hand_right:
	case GAME_BTN.hidden_chg:		// 非表示オンオフ
		gmDat.sePush(gmDat.GMSE.OK_N);
	break;
	default:
	break;
	}
}

// 更新
public	override	void updateEx()
{
	// バナー更新
	if(!now_pic_ad)
	{
		// Once a banner has been detected, this check is no longer made.
		now_pic_ad = libAd.picBanner();
		if(now_pic_ad)
		{
			banner_hidden_on_ad.SetActive(true);
			banner_hidden_no_ad.SetActive(false);
		}
	}

	// A press stored on an earlier frame is handled first. The return below skips both new touch
	// checks and gameLoop for this frame.
	if(b_now != GAME_BTN.none)
	{
			switch(b_now)
			{
			case GAME_BTN.menu: 			// メニューボタン
				{
					// The state changes to pause before the panel slides in, so timing and piece
					// input stop at once.
					gostChg(PZL_ST_PAUSE);

					// The panel is placed 1920 px below and then tweened up to 0 over 0.2 s.
					libSprite.chgPos(
						parent_set_pause, new CPoint(0, -1920)
					);
					parent_set_pause.SetActive(true);

					libSprite.chgTwPos(
						parent_set_pause, new CPoint(0, 0), 0.2f
					);

					// p_hid_btn_flg is true when more than one free group is on the field. When it
					// is true the hide button is tinted with BTN_OFF_COL, otherwise with
					// BTN_NN_COL.
					p_hid_btn_flg = pieceHiddenChk();
					libSprite.chgColor(
						btn_obj(GAME_BTN.hidden_chg),
						(p_hid_btn_flg)? 
							gmDat.BTN_OFF_COL : gmDat.BTN_NN_COL
					);
				}
			break;
			case GAME_BTN.pause_back: 			// ポーズボタン
				{
					
					// Play resumes only when the 0.2 s slide-out finishes. The state stays PAUSE
					// until then, so back presses still map to pause_back.
					libSprite.chgTwPos(
						parent_set_pause, 
						new CPoint(0, -1920), 
						0.2f).OnComplete(
						()=>
						{
							// GMプレイなのでフィールド画像から登録
							contdSave();

							gostChg(PZL_ST_PLAY);
							parent_set_pause.SetActive(false);
						}
					);
				}
			break;
			case GAME_BTN.pause_select:
					// The resume save is cleared before leaving, whether the player goes back to
					// stage select or restarts the game scene.
					gmDat.contSave(false);
					libSingle<libSceneFade>.Instance.Change("Scene3_Select", 0.5f);
				break;
			case GAME_BTN.pause_restart:
					gmDat.contSave(false);
					libSingle<libSceneFade>.Instance.Change("Scene4_Game", 0.5f);
				break;
			case GAME_BTN.se_left: 			// SE
					gmDat.volSeChg(-1);
				break;
			case GAME_BTN.se_right:
					gmDat.volSeChg(1);
				break;
			case GAME_BTN.bgm_left: 			// BGM
					gmDat.volBgmChg(-1);
				break;
			case GAME_BTN.bgm_right:
					gmDat.volBgmChg(1);
				break;
			case GAME_BTN.hand_left: 			// ボタン反転
					// オプションを弄る用のデータ保存処理
					libSave.otherdSet(gmDat.OTHERD_OPT_HAND_L, 1);
					// Stores 1 for left-hand layout, then moves the UI and pieces over to match.
					gamenowLRchange(true);
				break;
			case GAME_BTN.hand_right:
					libSave.otherdSet(gmDat.OTHERD_OPT_HAND_L, 0);
					gamenowLRchange(false);
				break;
			case GAME_BTN.hidden_chg:			// 非表示オンオフ
					// 各ピースのデプスを変化させ最前面に移動させる
					picDepthChg();
				break;
			default:
				break;
			}
			// ボタン動作終了
			libSprite.chgColor(btn_obj(b_now), gmDat.BTN_OFF_COL);
			// ボタンを殺しておく（連鎖防止）
			b_now = GAME_BTN.none;
			// Redraws the volume digits, arrow alphas and hand checks after any button, since the
			// action may have changed them.
			picOpt();
			return;
	}
	// 全ボタン監視 押していたら残しておく
	if(libTouch.touchDown())
	{
		// Every enabled button under the touch is tested. When several overlap, the one later in
		// the enum wins.
		for(GAME_BTN g=GAME_BTN.menu;g<GAME_BTN.max;g++)
		{
			// Disabled buttons are skipped here, so they never become b_now and never play a
			// sound.
			if(btnFlg(g) && spr.chkTouchObject(btn_obj(g)))
			{
				b_now = g;
			}
		}
		
		// The action itself waits until the next frame. This frame only lights the button, waits
		// and plays its sound.
		if(b_now != GAME_BTN.none)
		{
			//タッチしていることを明るさで示す
			libSprite.chgColor(btn_obj(b_now), gmDat.BTN_ON_COL);
			//待機と効果音をならす
			wait(10);
			// The sound comes from btnSE, so button lists stay in step between btnFlg, btnSE and
			// updateEx.
			btnSE(b_now);
		}

	}
	else if(libTouch.touchOn())
	{
	}

	// ゲームループ
	gameLoop();
}

//オプションの定期実行処理
void picOpt()
{
	// ボタンの亮度
	libSprite.chgAlpha(
		btn_obj(GAME_BTN.se_left),
		(btnFlg(GAME_BTN.se_left))? 1f : 0.5f
	);
	// Same rule as the left arrow: full alpha when btnFlg allows the press, half when it is at the
	// limit.
	libSprite.chgAlpha(
		btn_obj(GAME_BTN.se_right),
		(btnFlg(GAME_BTN.se_right))? 1f : 0.5f
	);
	libSprite.chgAlpha(
		btn_obj(GAME_BTN.bgm_left),
		(btnFlg(GAME_BTN.bgm_left))? 1f : 0.5f
	);
	libSprite.chgAlpha(
		btn_obj(GAME_BTN.bgm_right),
		(btnFlg(GAME_BTN.bgm_right))? 1f : 0.5f
	);
	// 数値
	spr.chgImg(se_num_obj, ListSA.GAMEPARTS_FONT3_0 + libSave.otherdGet(gmDat.OTHERD_SE));
	// The digit sprites are consecutive, so digit n is FONT3_0 + n. For example, a stored BGM
	// volume of 3 shows FONT3_0 + 3.
	spr.chgImg(bgm_num_obj, ListSA.GAMEPARTS_FONT3_0 + libSave.otherdGet(gmDat.OTHERD_BGM));
	// チェック
	if(libSave.otherdGet(gmDat.OTHERD_OPT_HAND_L) > 0)
	{
		// A stored value above 0 means left-hand layout, so the left check is shown and the right
		// one is hidden.
		hand_l_obj.SetActive(true);
		hand_r_obj.SetActive(false);
	}
	else
	{
		hand_l_obj.SetActive(false);
		hand_r_obj.SetActive(true);
	}
}

//////////////////////////////////////////////////////////////////////////////////////////////
//
// ゲームロジック

// アクティブではないテンプレートの倍率
CPoint nowTempScale()
{
	// Pieces in the column are drawn at 60% scale. getActPiece and PuzzleCheck tween between this
	// scale and 1.
	return new CPoint(0.6f, 0.6f);
}

// ピースオブジェクトを並べる
void pieceLoad()
{

	// トリミング用のテクスチャー
	Texture2D tex_trimmer = Resources.Load<Texture2D>(gmDat.mangaDat(gm_qno, true));
	// アトラスからキリトリ
	UnityEngine.U2D.SpriteAtlas sa = (Resources.Load("img/piece" 
						+ (gm_piece +1).ToString())) as UnityEngine.U2D.SpriteAtlas;

	// パネルオブジェクトを必要分の数だけ設置する
	for (int p_cnt = 0; p_cnt < PIECE_N_MAX; p_cnt++)
	{
		//マンガ表示のためのオブジェクトを作る
		piece_obj[p_cnt] = Instantiate(Resources.Load<GameObject>("Prefabs/piece_mask"));
		// The name "piece_obj" + index is what picDepthChg parses (from character 9) to recover
		// the piece number.
		piece_obj[p_cnt].name = "piece_obj" + p_cnt;
		// Parented to the column area, so gobjLRSet must have set p_area_set[PARENT_TEMP] before
		// this runs.
		piece_obj[p_cnt].transform.SetParent(p_area_set[PARENT_TEMP]);

		piece_obj[p_cnt].transform.localScale = new Vector3(1f, 1f, 1f);
		// Start position on a 6-column grid from (128,128). This is overwritten once picTempPiece
		// or picFieldPiece runs.
		piece_obj[p_cnt].transform.localPosition = 
			CPoint.vcenter(128 + (p_cnt % PIECE_N_W) * PIECE_SIZE_W, 
				       128 + (p_cnt / PIECE_N_W) * PIECE_SIZE_H);


		// マスクの画像を入れる
		Image mask_img = piece_obj[p_cnt].GetComponent<Image>();
		// Mask sprites are named by shape set and 1-based piece number. For example, gm_piece 0
		// and piece 0 give "pzl1_01".
		mask_img.sprite = sa.GetSprite(string.Format("pzl{0}_{1:00}", (gm_piece+1), (p_cnt+1)));
		mask_img.SetNativeSize();

		// Must be the mask's child named "piece_image". A missing child makes Find return null
		// here.
		piece_img[p_cnt] = 
			piece_obj[p_cnt].transform.Find("piece_image").gameObject;
	
		// マンガの画像を入れる
		int tw = 80;
		// Each piece shows an 80x80 cut from the picture, displayed at 160x160 below.
		int th = 80;
		
		Image img_c = piece_img[p_cnt].GetComponent<Image>();
		// Cut windows step 42 px across and 46 px down, half the grid pitch, to match the 2x
		// display. Because texture y grows upward, the row term is subtracted. Column 0 row 0
		// gives a rect at (111, 377), and column 5 row 7 gives (321, 55).
		img_c.sprite = Sprite.Create(tex_trimmer,
			new Rect(
				256 - tw / 2 + (-105f) + (p_cnt % PIECE_N_W) * PIECE_SIZE_W / 2,
				256 - th / 2 + (161f) - (p_cnt / PIECE_N_W) * PIECE_SIZE_H / 2, tw, th),
			new Vector2(0.5f, 0.5f));
		img_c.SetNativeSize();

		// 表示サイズを2倍にする
		piece_img[p_cnt].GetComponent<RectTransform>().sizeDelta
			= new Vector2(tw * 2, th * 2);
	}
}

// くっついた時のパーティクル
void pushParticle(CPoint pos)
{
	// Spawns the join effect at a field position.
	GameObject spk = Instantiate(
		Resources.Load<GameObject>("Prefabs/ply_nekonohi"));
	spk.transform.SetParent(parentT());
	spk.transform.localPosition = CPoint.vcenter(pos);
	spk.transform.localScale = new Vector3(1f, 1f);

	// The effect is destroyed after 0.5 s, so repeated joins do not pile up objects.
	libGame.waitAction(
		0.5f,
		()=>
		{
			Destroy(spk);
			spk = null;
		}
	);
}

// 左右設定
void gobjLRSet(bool left, bool first=false)
{
	// canvas設定とscroll設定
	float ls = libGame.pHL() - libGame.mst_width / 2;
	// ls and rs are the left and right screen edges shifted by half the master width, used to
	// place the column's touch area.
	float rs = libGame.pHR() - libGame.mst_width / 2;

	// Only the first call builds the scroll. Its range is (48 - 6) slots of 80 px, and its start
	// comes from tmp_page so a resumed game scrolls to its saved page.
	if(first)
	{
		// スクロールの作成
		scr_temp_q = new libScroll(
			CRect.changer(new Vector3(rs - 59*2, -52*2), 166, 512),
			new CPoint(0f, tempSize().y * (PIECE_N_MAX - TMP_PICNUM)),
			// 再開時は保存したページから
			new CPoint(0f, -tmp_page * tempSize().y),
			new CPoint(0f, tempSize().y)
		);
	}

	Transform tmp_t;
	// Right-hand layout: shows GO_UI_R at the right edge, hides GO_UI_L, and moves the scroll's
	// touch area to the right strip.
	if(!left)
	{
		tmp_t = libSprite.searchObj("GO_UI_R", parentT()).transform;
		tmp_t.localPosition = 
				new Vector3(libGame.pHR() - libGame.mst_width, 0);
		libSprite.searchObj("GO_UI_L", parentT()).SetActive(false);

		scr_temp_q.setArea(CRect.changer(
			new Vector3(rs - 24*2, -52*2), 96, 512));
	}
	else
	{
		// Left-hand layout mirrors the right: GO_UI_L at the left edge, and the touch area starts
		// 48 px in from ls.
		tmp_t = libSprite.searchObj("GO_UI_L", parentT()).transform;
		tmp_t.localPosition = 
				new Vector3(libGame.pHL(), 0);
		libSprite.searchObj("GO_UI_R", parentT()).SetActive(false);

		scr_temp_q.setArea(CRect.changer(
			new Vector3(ls + 24*2, -52*2), 96, 512));
	}
	tmp_t.gameObject.SetActive(true);

	//ステージ開始効果音演出
	if(first)
	{
		// The start effects are hidden at setup. In a fresh game, gameInit turns one on after 1.2
		// s.
		libSprite.searchObj("GO_eft_start_L", parentT()).SetActive(false);
		libSprite.searchObj("GO_eft_start_R", parentT()).SetActive(false);
	}

	//王冠メニューボタン
	libSprite.setCollider(btn_obj_set[(int)GAME_BTN.menu] = 
			libSprite.searchObj("btn_menu", tmp_t));
	
	//エリアの呼びだし
	p_area_set[PARENT_TEMP] = 
			libSprite.searchObj("piece_temp_area", tmp_t).transform;
	// These references are replaced on every call, because each side has its own copy of the menu
	// button, column area and thumb slot.
	piece_thumb_trans = 
			libSprite.searchObj("pzl_thumb", tmp_t).transform;

	// Moves the new column area to the current scroll offset. y is negated because the scroll
	// reports positive values downward.
	scr_temp_set = p_area_set[PARENT_TEMP].gameObject;
	CPoint tmppos = scr_temp_q.getPos();
	libSprite.chgPos(scr_temp_set, new CPoint(tmppos.x, -tmppos.y));

	// プレイ状況の復元
	if(gmDat.contFlg())
	{
		libGame.log("cont_flg");
	}

	// 右上の数値
	spr.chgImg(libSprite.searchObj("font2_num1", tmp_t), ListSA.GAMEPARTS_FONT2_0 + gm_qno / 10 % 10);
	// Stage number as two digits. For example, gm_qno 7 shows 0 and 7.
	spr.chgImg(libSprite.searchObj("font2_num2", tmp_t), ListSA.GAMEPARTS_FONT2_0 + gm_qno % 10);

	//経過時間
	time_obj[0] = libSprite.searchObj("font1_tim1", tmp_t);
	time_obj[1] = libSprite.searchObj("font1_tim2", tmp_t);
	time_obj[2] = libSprite.searchObj("font1_tim3", tmp_t);
	time_obj[3] = libSprite.searchObj("font1_tim4", tmp_t);
	time_obj[4] = libSprite.searchObj("font1_tim5", tmp_t);
	// Resetting the previous time to 0 means picTime redraws only the digits that differ from 0.
	p_gmtime = 0;
	picTime(gm_time);
}

//画面の左右オプション切り替え
void gamenowLRchange(bool next_left)
{
	// Field pieces shift 100 px to follow the layout switch. Moving to left layout adds 100 to x
	// and moving to right subtracts 100, so two switches cancel.
	if(next_left)
	{
		//左に移す
		for(int i=0;i<PIECE_N_MAX;i++)
		{
			pzl_pos[i].x += 100f;
		}
	}
	else
	{
		//右に移す
		for(int i=0;i<PIECE_N_MAX;i++)
		{
			pzl_pos[i].x -= 100f;
		}
	}
	// Called without first=true, so the scroll and its position stay as they are.
	gobjLRSet(next_left);

	//テンプレにあるピースの親をテンプレエリアに変更する
	for(int i=0;i<PIECE_N_MAX;i++)
	{
		// The column area belongs to the side that was just hidden, so pieces in the column are
		// moved under the newly active side's area.
		if(tmp_pno[i] == -1)
		{
			continue;
		}
		piece_obj[tmp_pno[i]].transform.SetParent(p_area_set[PARENT_TEMP]);
	}
	// The field is redrawn from pzl_pos and the column from tmp_pno, with no tweening.
	picFieldPiece();
	picTempPiece();
}

//////////////////////////////////////////////////////////////////////////////////////////////
//
// オートセーブ管理

//オートセーブが必要なタイミングでこの関数を呼んでください
void contdSave()
{
	// pzl_posとpzl_qcとpzl_depthと
	for(int i=0;i<PIECE_N_MAX;i++)
	{
		// Each per-piece array is stored under its base key plus the piece index, so keys run
		// base..base+47. Positions are truncated to int.
		libSave.otherdSet(gmDat.OTHERD_CONT_P_POS_X + i, (int)pzl_pos[i].x);
		libSave.otherdSet(gmDat.OTHERD_CONT_P_POS_Y + i, (int)pzl_pos[i].y);
		libSave.otherdSet(gmDat.OTHERD_CONT_P_QC + i, pzl_qc[i]);
		libSave.otherdSet(gmDat.OTHERD_CONT_P_DEPTH + i, pzl_depth[i]);
		libSave.otherdSet(gmDat.OTHERD_CONT_T_PNO + i, tmp_pno[i]);
	}
	libSave.otherdSet(gmDat.OTHERD_CONT_T_PAGE, tmp_page);
	libSave.otherdSet(gmDat.OTHERD_CONT_T_PMAX, tmp_pmax);
	libSave.otherdSet(gmDat.OTHERD_CONT_T_NUM, tmp_num);
	libSave.otherdSet(gmDat.OTHERD_CONT_FIX_P, fix_qpiece);
	libSave.otherdSet(gmDat.OTHERD_CONT_GTIME, gm_time);
	libSave.otherdSet(gmDat.OTHERD_CONT_QNO, gm_qno);
	libSave.otherdSet(gmDat.OTHERD_CONT_PIECE, gm_piece);
}

// オートセーブの読み込みが必要なタイミングでこの関数を呼んでください
void contdLoad()
{
	// Does nothing unless a resume save is flagged.
	if(!gmDat.contFlg())
	{
		return;
	}
	// pzl_posとpzl_qcとpzl_depthと
	for(int i=0;i<PIECE_N_MAX;i++)
	{
		// Reads back the same base-plus-index keys that contdSave wrote, overwriting what gameInit
		// had set up.
		pzl_pos[i].x = libSave.otherdGet(gmDat.OTHERD_CONT_P_POS_X + i);
		pzl_pos[i].y = libSave.otherdGet(gmDat.OTHERD_CONT_P_POS_Y + i);
		pzl_qc[i] = libSave.otherdGet(gmDat.OTHERD_CONT_P_QC + i);
		pzl_depth[i] = libSave.otherdGet(gmDat.OTHERD_CONT_P_DEPTH + i);
		libGame.log(i + " " + 
			libGame.logs_cp(pzl_pos[i]) + " , " + pzl_qc[i] + " m " + pzl_depth[i]);
		tmp_pno[i] = libSave.otherdGet(gmDat.OTHERD_CONT_T_PNO + i);
	}

	// tmp_num must match the number of non -1 entries in tmp_pno, or the column shifts in tempPlus
	// and tempMinus break.
	tmp_page = libSave.otherdGet(gmDat.OTHERD_CONT_T_PAGE);
	tmp_pmax = libSave.otherdGet(gmDat.OTHERD_CONT_T_PMAX);
	tmp_num = libSave.otherdGet(gmDat.OTHERD_CONT_T_NUM);
	fix_qpiece = libSave.otherdGet(gmDat.OTHERD_CONT_FIX_P);
	gm_time = libSave.otherdGet(gmDat.OTHERD_CONT_GTIME);
	gm_qno = libSave.otherdGet(gmDat.OTHERD_CONT_QNO);
	gm_piece = libSave.otherdGet(gmDat.OTHERD_CONT_PIECE);

	// 呼び出し側で-1はあらかじめ設定するはず
	gmDat.qno = gm_qno - 1;

	// 読み込んだらオートセーブを消す
	gmDat.contSave(false);
}

// 初期化
void gameInit()
{
	// gm_qno is 1-based while gmDat.qno is 0-based. contdLoad reverses this when it restores
	// gm_qno.
	gm_qno = gmDat.qno + 1;
	// ピースの形をランダムに選ぶ
	gm_piece = libGame.rand(3);

	// Both areas are found by scene name before any piece is parented to them.
	p_area_set[PARENT_ACT] = GameObject.Find("piece_act_area").transform;
	p_area_set[PARENT_FIELD] = GameObject.Find("piece_field_area").transform;

	// One hidden highlight per piece, all under piece_efc_area. getActPiece turns on the ones for
	// the held group.
	Transform piece_efc_area = GameObject.Find("piece_efc_area").transform;
	// These are created for both fresh and resumed games.
	for (int i = 0; i < PIECE_N_MAX; i++)
	{
		piece_efc[i] = Instantiate(
			Resources.Load<GameObject>("Prefab/ply_select"));
		piece_efc[i].name = "piece_efc" + i;
		piece_efc[i].transform.SetParent(piece_efc_area);
		piece_efc[i].transform.localScale = Vector3.one;
		piece_efc[i].transform.localPosition = Vector3.zero;
		piece_efc[i].SetActive(false);
	}


	// 初期化
	gm_st = PZL_ST_START;
	// 経過時間
	gm_time = 0;
	// スコア
	gmDat.score = 0;

	// Identity start: each piece is its own group at depth equal to its index, so the depths form
	// a permutation of 0..47.
	for(int i=0;i<PIECE_N_MAX;i++)
	{
		pzl_depth[i] = i;
		pzl_qc[i] = i;
		pzl_pos[i] = new CPoint(0, 0);
	}

	//ピースの深さをランダム化
	for(int z=0;z<100;z++)
	{
		//全てのピースの中からランダムで選んで最前面に持ってくる 100回
		pieceDepthUpper(libGame.rand(PIECE_N_MAX));
	}

	// Deals every piece into the column in depth order. Slot d receives the piece whose depth is
	// d, giving a random column order, then each depth is set to -1 to mean "in the column".
	tmp_num = 0;
	for(int i=0;i<PIECE_N_MAX;i++)
	{
		// This relies on the depths being a permutation after the shuffle. pieceDepthUpper keeps
		// that true as long as no depth is -1.
		tmp_pno[pzl_depth[i]] = i;
		// 全てのピースをテンプレートに集めておく
		pzl_pos[i] = tempPos(i);
		// -1 excludes the piece from field drawing, hit tests and join checks until it is dragged
		// out.
		pzl_depth[i] = -1;
		// Ends at 48, so every slot 0..47 is filled.
		tmp_num++;
	}
	// テンプレートの初期地点
	tmp_page = 0;

	// 固定ピースの管理番号
	fix_qpiece = -1;

	// 操作しているピース
	act_tpno = -1;
	act_qc = -1;
	act_tmp = -1;

	// オートセーブ 前回終わるはずが終わらなかったとき
	if(gmDat.contFlg())
	{
		// Restores positions, groups, depths and the column over the fresh setup above, then
		// clears the save.
		contdLoad();
		// 再開時は開始演出は行わない
		gobjLRSet(gmDat.uiLeft(), true);

		// A resumed game skips the intro and plays at once.
		gm_st = PZL_ST_PLAY;

		// テンプレート最大数更新
		tempMaxRefresh();

		// gobjLRSet must run before this, because pieceLoad parents pieces to
		// p_area_set[PARENT_TEMP].
		pieceLoad();
		// 展開されているやつをデプス順にフィールドへ戻す
		for(int dn = PIECE_N_MAX-1;dn >= 0;dn--)
		{
			// Pieces on the field are reparented from the deepest depth to depth 0. Each SetParent
			// puts the piece last, so depth 0 ends up drawn on top.
			for(int p=0;p<PIECE_N_MAX;p++)
			{
				if(pzl_depth[p] != dn)
				{
					continue;
				}
				piece_obj[p].transform.SetParent(p_area_set[PARENT_FIELD]);
			}
		}
		// 表示
		picFieldPiece();
		// Column pieces stay under the column area set by pieceLoad and are laid out in their
		// slots.
		picTempPiece();
		picTime(gm_time);
	}
	// 通常
	else
	{
		// Fresh game: the finished picture is shown first, and piece input waits until it has slid
		// away.
		gobjLRSet(gmDat.uiLeft(), true);

		// 完成図の表示
		GameObject mnmask = libSprite.searchObj("manga1_mask", 
				parentT(), true);
		GameObject mnobj = libSprite.searchObj("manga_1", 
				mnmask.transform, true);
		// The picture mask is offset 50 px toward the play side: +50 for left layout, -50 for
		// right.
		mnmask.SetActive(true);
		mnobj.GetComponent<Image>().sprite = 
			(Resources.Load(
				gmDat.mangaDat(gm_qno, false), 
				typeof(Sprite)) as Sprite);
		// The same offset is reused as the x of the slide-out target below.
		float kyori_n = (gmDat.uiLeft()) ? 50 : -50;
		libSprite.chgPos(mnmask, new CPoint(kyori_n, 0));

		// 開始演出のタイミング
		float start_time = 1.2f;
		// マンガの表示演出
		var seq_mnpic = DOTween.Sequence();
		// Starts at 1.95 s, 0.75 s after the start sound. The picture moves 200 px down and fades
		// over 0.1 s, then PLAY begins.
		seq_mnpic.PrependInterval(
			start_time + 0.75f
		);
		seq_mnpic.Append(
			libSprite.chgTwPos(mnmask, new CPoint(kyori_n,0 + 200), 0.1f)
		);
		seq_mnpic.Join(
			libSprite.chgTwAlpha(mnobj, 1f, 0f, 0.1f)
		);
		seq_mnpic.OnComplete(
			()=>
			{
				gostChg(PZL_ST_PLAY);
			}
		);

		//ステージ開始効果音演出
		var seq_se = DOTween.Sequence();
		// A separate sequence fires the start sound and the side's start effect at 1.2 s.
		seq_se.PrependInterval(
			start_time
		);
		seq_se.OnComplete(
			()=>
			{
				gmDat.sePush(gmDat.GMSE.START);
				// 左右反転表示
				if(gmDat.uiLeft())
				{
					libSprite.searchObj("GO_eft_start_L", 
							parentT()).SetActive(true);
				}
				else
				{
					libSprite.searchObj("GO_eft_start_R", 
							parentT()).SetActive(true);
				}
			}
		);

		// テンプレート最大数更新
		tempMaxRefresh();

		// The column is drawn but the field is not, since every piece is in the column at this
		// point.
		pieceLoad();
		
		picTempPiece();

		// 最初の盤面もオートセーブしておく
		contdSave();
	}

}

// 完成図
CPoint goalPos()
{
	// Centre of the finished picture on screen, mirrored to the side opposite the column.
	if(gmDat.uiLeft())
	{
		return new CPoint(374f, 432f);
	}
	else
	{
		return new CPoint(266f, 432f);
	}
}

/// <summary>
/// Screen centre where piece n belongs in the finished picture. The picture's top-left piece is at
/// (-210, -322) from goalPos. For example, in left layout piece 7 (column 1, row 1) goes to (374 -
/// 210 + 84, 432 - 322 + 92) = (248, 202).
/// </summary>
CPoint goalPos(int n)
{
	CPoint gp = goalPos();
	return new CPoint(gp.x - 210 + (n % PIECE_N_W) * PIECE_SIZE_W, 
			  gp.y - 322 + (n / PIECE_N_W) * PIECE_SIZE_H);
}

//////////////////////////////////////////////////////////////////////////////////////////////
//
// 描画

int pieceAreaBanner()
{
	// Height kept free at the bottom of the screen for the banner.
	return 100;
}

int pieceAreaWX()
{
	return libGame.pHR() - libGame.pHL();
}

/// <summary>
/// Playable height between the top and bottom edges, minus the banner strip.
/// </summary>
int pieceAreaHY()
{
	int areay = libGame.pHD() - libGame.pHU();
	return areay - pieceAreaBanner();
}

/// <summary>
/// Bounds used by pieceAreaOut to keep pieces on screen.
/// </summary>
CRect pieceAreaRect()
{
	return new CRect(libGame.pHL(), libGame.pHU(), pieceAreaWX(), pieceAreaHY());
}

/// <summary>
/// x of the column's inner edge: 96 px in from the screen edge on the column side. Drag clamping
/// and the drop-into-column test both use this line.
/// </summary>
float tempPx()
{
	if(gmDat.uiLeft())
	{
		return libGame.pHL() + 48 * 2;
	}
	else
	{
		return libGame.pHR() - 48 * 2;
	}
}

/// <summary>
/// Slot pitch. The vertical 80 is also one scroll step.
/// </summary>
CPoint tempSize()
{
	return new CPoint(80, 80);
}

/// <summary>
/// Screen centre of visible slot n, 48 px from the edge. y = 344 + 40 + 80n, so slot 0 is at 384
/// and slot 5 is at 784.
/// </summary>
CPoint tempPos(int n)
{
	int tmp_w = 48*2;
	int tmp_h = (int)tempSize().y;

	return new CPoint(tempPx() + ((gmDat.uiLeft())? -tmp_w/2 : tmp_w/2),
			  344 + tmp_h/2 + n * tmp_h);
}

/// <summary>
/// tempPos converted into the local space of the UI group that gobjLRSet placed at pHL (left) or
/// pHR - mst_width (right).
/// </summary>
CPoint tempPicPos(int n)
{
	CPoint src = tempPos(n);
	if(gmDat.uiLeft())
	{
		return new CPoint(
			src.x - libGame.pHL(),
			src.y
		);
	}
	else
	{
		return new CPoint(
			src.x - (libGame.pHR() - libGame.mst_width),
			src.y
		);
	}
}

/// <summary>
/// 80x80 touch and drop rectangle around tempPos(n), in unscrolled screen space.
/// </summary>
CRect tempRect(int n)
{
	CPoint src = tempPos(n);
	CPoint si = tempSize();
	return new CRect(src.x - si.x/2, src.y - si.y/2, si.x, si.y);
}

//////////////////////////////////////////////////////////////////////////////////////////////
//
// ロジック

//整った位置に配置する処理
CPoint pieceSetPos(CPoint chkp, int n, int c)
{
	// 何列右にいるか
	int xnl = (c % PIECE_N_W) - (n % PIECE_N_W);
	// 何行下にいるか
	int ynl = (c / PIECE_N_W) - (n / PIECE_N_W);

	// Puts piece c where it sits relative to piece n in the finished picture. For example, with n
	// = 0 at (100,200) and c = 7, xnl = 1 and ynl = 1, which gives (184, 292).
	return new CPoint (chkp.x + (xnl * PIECE_SIZE_W),
			   chkp.y + (ynl * PIECE_SIZE_H));
}

/// <summary>
/// Snaps every member of group qc into formation around piece tno, keeping the group rigid while it
/// is dragged.
/// </summary>
void pieceSetPosQc(int qc, int tno)
{
	for(int c=0;c<PIECE_N_MAX;c++)
	{
		if(qc != pzl_qc[c])
		{
			continue;
		}
		pzl_pos[c] = pieceSetPos(pzl_pos[tno], tno, c);
	}
}

//一個ぼっちのピースかチェック
bool pieceLonelyChk(int qcf)
{
	// Returns as soon as a second member is found. A group id with no members also counts as
	// lonely.
	int i=0,l=0;
	for(;i<PIECE_N_MAX;i++)
	{
		if(pzl_qc[i] == qcf)
		{
			l++;
		}
		if(l >= 2)
		{
			return false;
		}
	}
	return true;
}

//一個ぼっちじゃないピースが持つ画面外チェック用矩形
CRect pieceSuimySize(int no)
{
	// Tracks min and max column and row over the group: x and y start at the grid size, w and h at
	// 0, and they are then used as maxima.
	CRect rc = new CRect(PIECE_N_W, PIECE_N_H, 0, 0);
	for(int c=0;c<PIECE_N_MAX;c++)
	{
		if(pzl_qc[no] != pzl_qc[c])
		{
			continue;
		}

		if(rc.x > c % PIECE_N_W)	{ rc.x = c % PIECE_N_W;}
		if(rc.y > c / PIECE_N_W)	{ rc.y = c / PIECE_N_W;}
		if(rc.w < c % PIECE_N_W)	{ rc.w = c % PIECE_N_W;}
		if(rc.h < c / PIECE_N_W)	{ rc.h = c / PIECE_N_W;}
	}
	// Result is how many columns and rows the group extends left, up, right and down from piece
	// no. For example, group {7, 8, 13} seen from 7 gives (0, 0, 1, 1).
	return new CRect((no % PIECE_N_W) - rc.x,
			 (no / PIECE_N_W) - rc.y,
			 rc.w - no % PIECE_N_W,
			 rc.h - no / PIECE_N_W);
}

//隣接しているか判定して同じqcにする
bool pieceArroundChk(int n)
{
	// Returns true if at least one neighbouring group was joined. When that happens the
	// neighbour's whole group takes n's id and moves onto it.
	bool rb = false;
	// Offsets to the left, right, upper and lower neighbours. C# integer division and remainder
	// split them into column and row steps: -1 gives -1 and 0, and -6 gives 0 and -1.
	int[] lr_adnum = new int[]{-1, 1, -PIECE_N_W, PIECE_N_W};

	int n_col = n % PIECE_N_W;
	int n_row = n / PIECE_N_W;

	int qcs;
	int adx, ady, tno;
	// Both n's group id and its position are copied first, so joins made in this loop compare
	// against a fixed reference.
	int qc_kari = pzl_qc[n];
	CPoint pos_item = new CPoint(pzl_pos[n]);
		
	for(int i=0;i<4;i++)
	{
		//盤面の外になる場合はチェックを行わない
		if((n_col + lr_adnum[i] % PIECE_N_W < 0) || 
			(n_col + lr_adnum[i] % PIECE_N_W >= PIECE_N_W) || 
			(n_row + lr_adnum[i] / PIECE_N_W < 0) || 
			(n_row + lr_adnum[i] / PIECE_N_W >= PIECE_N_H))
		{
			continue;
		}
		// Neighbour is skipped when it is already in n's group or still in the column.
		tno = (n + lr_adnum[i]);
		if(pzl_qc[tno] == qc_kari)
		{
			continue;
		}
		// 展開されていないやつは強制除外
		if(pzl_depth[tno] < 0)
		{
			continue;
		}

		// adx and ady are how far the neighbour sits from where it should be relative to n.
		// Joining subtracts them, which moves the neighbour's whole group into exact alignment.
		adx = (int)(pzl_pos[tno].x - 
				(pos_item.x + (tno % PIECE_N_W - n_col) * PIECE_SIZE_W));
		ady = (int)(pzl_pos[tno].y - 
				(pos_item.y + (tno / PIECE_N_W - n_row) * PIECE_SIZE_H));

		//左右上下差が範囲内なら隣接
		if(-piece_size_arround_w < adx && adx < piece_size_arround_w
			&& -piece_size_arround_h < ady && ady < piece_size_arround_h)
		{
			//隣に一致させる
			qcs = pzl_qc[tno];
			for(int c=0;c<PIECE_N_MAX;c++)
			{
				if(pzl_qc[c] != qcs)
				{
					continue;
				}
				// The relabelled group keeps n's id, so the held group's id (act_qc) survives a
				// join.
				pzl_qc[c] = qc_kari;
				pzl_pos[c].x -= adx;
				pzl_pos[c].y -= ady;

				rb = true;
			}
		}
	}
	return rb;
}

//全部のやつを隣接チェック
bool pieceArroundAct(int qcf)
{
	bool rb = false;
	// Membership is taken before any join, so pieces absorbed during the loop are not themselves
	// checked in the same call.
	bool[] qcf_act = new bool[PIECE_N_MAX];
	for(int i=0;i<PIECE_N_MAX;i++)
	{
		qcf_act[i] = (pzl_qc[i] == qcf);
	}

	for(int i=0;i<PIECE_N_MAX;i++)
	{
		if(!qcf_act[i])
		{
			continue;
		}
		
		// 各ピースに隣接しているかチェック
		if(pieceArroundChk(i))
		{
			rb = true;
		}
	}
	return rb;
}

//ピースエリアから出さない処理
CPoint pieceAreaOut(int no, CPoint pos)
{
	// Clamps a piece centre so it stays inside the play area, keeping half a piece of margin.
	CRect ar = pieceAreaRect();
	//一個ボッチかそうじゃないかで分かれる
	if(pieceLonelyChk(pzl_qc[no]))
	{
		// A single piece may cross over the column, which lets it be dropped in. A group is held
		// outside the column on both sides.
		if(pos.x < ar.x + PIECE_SIZE_W / 2)
		{
			pos.x = ar.x + PIECE_SIZE_W / 2;
		}
		if(pos.x > ar.x + ar.w - PIECE_SIZE_W /2)
		{
			pos.x = ar.x + ar.w - PIECE_SIZE_W / 2;
		}
		if(pos.y < ar.y + PIECE_SIZE_H / 2)
		{
			pos.y = ar.y + PIECE_SIZE_H / 2;
		}
		if(pos.y > ar.y + ar.h - PIECE_SIZE_H / 2)
		{
			pos.y = ar.y + ar.h - PIECE_SIZE_H / 2;
		}
	}
	else
	{
		// The group's extent from piece no widens the margins, so the whole group stays on screen,
		// not just the held piece.
		CRect sbd = pieceSuimySize(no);
		float ax = ar.x;
		float aw = ar.x + ar.w;
		// On the column side the limit is tempPx instead of the screen edge.
		if(gmDat.uiLeft())
		{
			ax = tempPx();
		}
		else
		{
			aw = tempPx();
		}
		if(pos.x < ax + PIECE_SIZE_W/2 + sbd.x * PIECE_SIZE_W)
		{
			pos.x = ax + PIECE_SIZE_W/2 + sbd.x * PIECE_SIZE_W;
		}
		if(pos.x > aw - PIECE_SIZE_W/2 - sbd.w * PIECE_SIZE_W) 
		{
			pos.x = aw - PIECE_SIZE_W/2 - sbd.w * PIECE_SIZE_W;
		}
		if(pos.y < ar.y + PIECE_SIZE_H/2 + 
				sbd.y * PIECE_SIZE_H)
		{
			pos.y = ar.y + PIECE_SIZE_H/2 + sbd.y * PIECE_SIZE_H;
		}
		if(pos.y > ar.y + ar.h - PIECE_SIZE_H/2 - 
				sbd.h * PIECE_SIZE_H) 
		{
			pos.y = ar.y + ar.h - PIECE_SIZE_H/2 - sbd.h * PIECE_SIZE_H;
		}
	}
	return new CPoint(pos.x, pos.y);
}

// ピースエリアからの逸脱を防ぐ
void pieceAreaOutChk(int no, int qc, CPoint tp)
{
	// 差をだし、そこに移す
	pzl_pos[no] = pieceAreaOut(no, new CPoint(bef_pos.x + tp.x - bef_tpz.x,
		bef_pos.y + tp.y - bef_tpz.y));
	
	// 同じqcを整える
	pieceSetPosQc(qc, no);
}

// 最前面に持っていく
void pieceDepthUpper(int n)
{
	// Brings n to depth 0 (front) and pushes every field piece that was in front of it back by
	// one. Pieces at -1 are left alone. If n was at -1, every field piece moves back, which keeps
	// the depths unique.
	for(int i=0;i<PIECE_N_MAX;i++)
	{
		if(n == i || pzl_depth[i] == -1)
		{
			continue;
		}
		// This is the depth test: smaller depths are in front, and touchPiece tests depth 0 first.
		if(pzl_depth[i] < pzl_depth[n] || pzl_depth[n] == -1)
		{
			pzl_depth[i]++;
		}
	}
	pzl_depth[n] = 0;
}

// 最背面に持っていく 同じqcが全体の背面になる
void pieceDepthDown(int qc)
{
	// Rebuilds depths in two passes: all other field pieces first, renumbered 0.. in their old
	// order, then every member of qc after them, so that group is behind everything.
	int dcnt = 0;
	// 他のやつのデプスを詰める
	for(int d=0;d<PIECE_N_MAX;d++)
	{
		for(int c=0;c<PIECE_N_MAX;c++)
		{
			if(pzl_depth[c] != d)
			{
				continue;
			}
			if(pzl_qc[c] != qc)
			{
				pzl_depth[c] = dcnt;
				dcnt++;
			}
		}
	}
	// 同じpzl_qcのピースをその後ろに並べる
	for(int c=0;c<PIECE_N_MAX;c++)
	{
		// Group members are numbered even if they were at -1.
		if(pzl_qc[c] == qc)
		{
			pzl_depth[c] = dcnt;
			dcnt++;
		}
	}
}

// 指定したピースの深さより後ろのピースを詰める
void pieceDepthRel(int n)
{
	// Used right after pieceDepthUpper has set n to 0. Every depth from 0 up drops by one, so n
	// becomes -1 (back in the column) and the rest close the gap at the front.
	int dw = pzl_depth[n];
	for(int i=0;i<PIECE_N_MAX;i++)
	{
		if(pzl_depth[i] < dw)
		{
			continue;
		}
		pzl_depth[i]--;
	}
}

//最背面のピースを最前面に戻す
void pieceDepthReverse()
{
	// Finds the deepest piece that is not in the fixed group, then brings its whole group to the
	// front.
	int maxz = -1;
	int maxs = -1;
	for(int i=0;i<PIECE_N_MAX;i++)
	{
		if(pzl_qc[i] == fix_qpiece)
		{
			continue;
		}
		if(maxz < pzl_depth[i])
		{
			maxz = pzl_depth[i];
			maxs = i;
		}
	}
	if(maxs != -1)
	{
		for(int i=0;i<PIECE_N_MAX;i++)
		{
			if(pzl_qc[i] == fix_qpiece)
			{
				continue;
			}
			if(pzl_qc[maxs] == pzl_qc[i])
			{
				pieceDepthUpper(i);
			}
		}
	}
}

//戻せないピースを隠す
bool pieceHiddenChk()
{
	// Counts free field groups. Each group id equals the index of exactly one member, so counting
	// those members counts groups, walking from the back.
	int tmp_cnt = 0;
	for(int d=PIECE_N_MAX-1;d>=0;d--)
	{
		for(int c=0;c<PIECE_N_MAX;c++)
		{
			if(pzl_depth[c] != d)
			{
				continue;
			}
			// 除外1、固定しているやつは対象にならない
			if(fix_qpiece == pzl_qc[c])
			{
				continue;
			}
			// 除外2、自分のqcを持っていない
			if(pzl_qc[c] != c)
			{
				continue;
			}
			// Depths are unique, so the break only stops the scan of this depth level.
			tmp_cnt++;
			break;
		}
	}
	// 2ピース以上の場合は隠せる
	return (tmp_cnt > 1);
}

//四隅が揃っているかチェック
bool fixpChk(int qc)
{
	// Indices of the four corner pieces: top-left, top-right, bottom-left and bottom-right on the
	// 6 by 8 grid.
	int[] fixpchk = new int[]{
					0, 5,
					42, 47
				};
	// True only when all four corners are in group qc.
	for(int p=0;p<4;p++)
	{
		if(pzl_qc[fixpchk[p]] == qc)
		{
			continue;
		}
		return false;
	}

	return true;
}

//完成図の位置に移す
void fixPiecePosSet()
{
	// Moves the fixed group to its place in the finished picture and sends it to the back, both in
	// pzl_depth and in sibling order.
	for(int i=0;i<PIECE_N_MAX;i++)
	{
		if(fix_qpiece != pzl_qc[i])
		{
			continue;
		}
		pzl_pos[i] = goalPos(i);
	}
	//最背面へ
	pieceDepthDown(fix_qpiece);
	picPieceDepthDown(fix_qpiece);
}

// 現在位置を返す
int tempPageN(int n)
{
	// Turns a visible slot (0..5) into an absolute index in tmp_pno.
	return tmp_page + n;
}

// templateの現在最大パネル数更新用 テンプレ総数
void tempMaxRefresh()
{
	// Last page start plus one. For example, 10 pieces in the column give 5.
	tmp_pmax = tmp_num - TMP_PICNUM + 1;
	libGame.log("tmax:" + tmp_pmax + "," + tmp_num);
	if(scr_temp_q != null)
	{
		// The scroll range is the pieces that do not fit, at 80 px each. For example, 10 pieces
		// give 4 * 80 = 320, and 6 or fewer give 0.
		int t_max = tmp_num - TMP_PICNUM;
		if(t_max < 0)
		{
			t_max = 0;
		}
		// 数が変化するため作り直し
		scr_temp_q.setSize(new CPoint(0, tempSize().y * t_max));
		// After the range changes, the scroll may have been clamped, so the column tweens to the
		// scroll's current position.
		CPoint scrp = scr_temp_q.getPos();
		// テンプレエリアのリセット
		libSprite.chgTwPos(scr_temp_set, new CPoint(scrp.x, -scrp.y), 0.1f);
	}
}

// tempに追加
void tempPlus(int no, int tsele)
{
	// -1 from tempPush, meaning no nearby slot was found, falls back to the top visible slot.
	if(tsele == -1)
	{
		tsele = 0;
	}

	// Changes the visible slot to an absolute index, then clamps it to the end so the column stays
	// packed from 0.
	tsele = tempPageN(tsele);

	if(tsele >= tmp_num)
	{
		tsele = tmp_num;
	}
	// Shifts later entries down by one to make room. For example, with tmp_num 5, page 0 and slot
	// 2, entries 4..2 move to 5..3.
	for(int i=tmp_num-1;i>=tsele;i--)
	{
		tmp_pno[i+1] =	tmp_pno[i];
	}
	tmp_pno[tsele] = no;
	tmp_num++;

	// テンプレート最大数更新
	tempMaxRefresh();
}

/// <summary>
/// Inserts at the last visible slot of the current page.
/// </summary>
void tempPlus(int no)
{
	tempPlus(no, TMP_PICNUM - 1);
}

//一番近いテンプレートの位置に置く
void tempPush(int no, CPoint pos)
{
	CRect tmp_rc;
	// tmp_dis starts at 999, so a drop at 999 px or more from every slot leaves tmpsele at -1.
	int dis, tmpsele = -1;
	// 最小は999
	int tmp_dis = 999;

	for(int i=0;i<TMP_PICNUM;i++)
	{
		tmp_rc = tempRect(i);

		// 近いエリアを選択できる
		dis = 0;
		// Manhattan distance from the drop point to each visible slot centre. The slot rects are
		// unscrolled, so visible slot i is compared.
		dis += libGame.abs((int)(tmp_rc.x + tmp_rc.w / 2 - pos.x));
		dis += libGame.abs((int)(tmp_rc.y + tmp_rc.h / 2 - pos.y));

		if(dis < tmp_dis)
		{
			tmp_dis = dis;
			tmpsele = i;
		}
	}

	// テンプレートに追加
	tempPlus(no, tmpsele);
}

//はずす
void tempMinus(int tn)
{
	//tn番目を後ろに詰める
	for(int i=tn;i<tmp_num-1;i++)
	{
		tmp_pno[i] = tmp_pno[i+1];
	}
	// The freed last entry is set to -1 so drawing and scans skip it.
	tmp_pno[tmp_num-1] = -1;
	tmp_num--;

	// テンプレート最大数更新
	tempMaxRefresh();
}

// 現時点でテンプレエリアの中に入っているかチェック
bool tempAreaNow(int pno, int qc)
{
	// Groups never go back into the column. Only a single piece can be dropped there.
	if(!pieceLonelyChk(qc))
	{
		return false;
	}

	// 中に入ると判定
	int tempd = 40;
	// A piece counts as inside once its centre is within 40 px of the column edge line or beyond
	// it.
	if(gmDat.uiLeft())
	{
		return pzl_pos[pno].x <= tempPx() + tempd;
	}
	else
	{
		return pzl_pos[pno].x >= tempPx() - tempd;
	}
}

//////////////////////////////////////////////////////////////////////////////////////////////
//
// ゲーム操作

//テンプレートを触ったかチェック
bool touchTempStart(CPoint tp)
{
	// Clears any earlier candidate, then picks the first visible, non-empty slot under the finger
	// as the candidate for a drag out.
	libGame.log("touch_temp " + tmp_page + " , " + libGame.logs_cp(tempPos(0)));
	// 前のタッチのテンプレは持ち越さない
	tmpsc_tno = -1;
	for(int i=0;i<TMP_PICNUM;i++)
	{
		// Slots past the end of tmp_pno are skipped, so no read goes past index 47.
		int ttp = tempPageN(i);
		// ピースの数以上にはならない
		if(ttp >= PIECE_N_MAX)
		{
			continue;
		}

		int tnum = tmp_pno[ttp];
		//-1は表示しない
		if(tnum == -1)
		{
			continue;
		}

		if(libTouch.touchCheck(tempRect(i)))
		{
			tmpsc_tno = ttp;
			// A press counts as long after 10 frames of little vertical movement.
			tmpsc_ctt = 10;
			tmpsc_tp = tp;
			libGame.log("t_t_start");
			return true;
		}
	}
	return false;
}

// マウスを移動させる度スクロールが始まっていないかチェック
bool touchTempChk(CPoint tp)
{
	// 何も押していなければチェック終了
	if(tmpsc_tno < 0)
	{
		return false;
	}

	// take_out 1 is a sideways drag of at least 8 px, and take_out 2 is a long press.
	int take_out = 0;
	CPoint tpc = new CPoint(tp.x - tmpsc_tp.x, tp.y - tmpsc_tp.y);
	// Horizontal movement is checked first, but a vertical move of 16 px or more cancels below,
	// leaving the gesture to the scroll. For example, a move of (+10, +20) is a scroll, and (+10,
	// +5) drags the piece out.
	if(libGame.abs((int)tpc.x) >= 8)
	{
		take_out = 1;
	}
	if(libGame.abs((int)tpc.y) < 16)
	{
		tmpsc_ctt--;
		if(tmpsc_ctt <= 0)
		{
			// 十分押し続けた場合
			take_out = 2;
		}
	}
	else
	{
		// Once cancelled, the slot is forgotten for the rest of this touch.
		tmpsc_tno = -1;
		return false;
	}

	if(take_out > 0)
	{
		// テンプレートからピースを取り出す
		int pnb = tmp_pno[tmpsc_tno];
		// 一応元の場所に戻す
		pzl_pos[pnb] = tempPos(tmpsc_tno - tempPageN(0));
		// act_tmp keeps the source slot. Release puts the piece back there if it lands in the
		// column again, and removes the slot if it lands on the field.
		act_tpno = pnb;
		act_qc = pzl_qc[pnb];
		act_tmp = tmpsc_tno;

		// The piece's depth goes from -1 to 0, putting it on the field in front.
		pieceDepthUpper(pnb);

		// A drag out (take_out 1) shows the highlight at once. A long press (take_out 2)
		// animates the lift.
		getActPiece(tp, (take_out!=2));
		return true;
	}
	return false;
}

//ピースを触ったかチェック
bool touchPiece()
{
	CPoint pos;
	//ピース画像があるエリアに触れた時
	float tchw = (PIECE_SIZE_W + 42);
	// Hit box is 126x138, wider than the 84x92 grid pitch.
	float tchh = (PIECE_SIZE_H + 46);
	//　デプスの最前面から
	for(int d=0;d<PIECE_N_MAX;d++)
	{
		for(int i=0;i<PIECE_N_MAX;i++)
		{
			if(pzl_depth[i] != d)
			{
				continue;
			}
			// The fixed group is skipped here, so it cannot be picked up.
			if(pzl_qc[i] == fix_qpiece)
			{
				// 固定したピースは触れない
				continue;
			}
			pos = pzl_pos[i];
			if(libTouch.touchCheck(
				new CRect(pos.x - tchw / 2,
					  pos.y - tchh / 2,
						tchw, tchh)))
			{
				// Only the front-most piece under the finger is chosen, because depth 0 is tested
				// first.
				act_tpno = i;
				act_qc = pzl_qc[i];
				return true;
			}
		}
	}
	return false;
}

//ピースをタッチ状態にする
void getActPiece(CPoint tp, bool tempact = false)
{
	// bef_tpz and bef_pos are the anchors for pieceAreaOutChk while dragging.
	bef_tpz = tp;

	// 移動開始して実行
	pzl_pos[act_tpno].x += (tp.x - pzl_pos[act_tpno].x);
	// The held piece moves to the finger. Then its whole group is raised by 1.2 * 92 = 110.4 px so
	// it is not hidden under the finger.
	pzl_pos[act_tpno].y += (tp.y - pzl_pos[act_tpno].y);
	// Raising every member by the same amount keeps the group's shape.
	for(int i=0;i<PIECE_N_MAX;i++)
	{
		if(pzl_qc[i] == act_qc)
		{
			// 位置を上に
			pzl_pos[i].y -= (PIECE_SIZE_H * 1.2f);
		}
	}

	// とりあえず位置をメモしておこう
	bef_pos = new CPoint(pzl_pos[act_tpno]);
	//触ったやつを最前面にする
	for(int i=0;i<PIECE_N_MAX;i++)
	{
		if(pzl_qc[i] == act_qc)
		{
			pieceDepthUpper(i);
		}
	}
	// A single piece taken out of the column grows from column scale back to full size over 0.1 s.
	if(pieceLonelyChk(act_qc) && act_tmp != -1)
	{
		// テンプレから取り出した場合は通常サイズに戻す
		libSprite.chgTwScale(piece_obj[act_tpno],
			nowTempScale(), new CPoint(1f, 1f), 0.1f);
	}

	// The group is snapped into formation around the held piece, then clamped to the play area.
	pieceSetPosQc(act_qc, act_tpno);
	pieceAreaOutChk(act_tpno, act_qc, tp);

	//エフェクト表示
	for(int i=0;i<PIECE_N_MAX;i++)
	{
		// Highlights start invisible when the pick-up is animated, and fully visible otherwise.
		if(pzl_qc[i] == act_qc)
		{
			piece_efc[i].SetActive(true);
			libSprite.chgPos(
					piece_efc[i], CPoint.center(pzl_pos[i])
				);
			libSprite.chgAlpha(
					piece_efc[i],
					(!tempact)? 0 : 1
				);
		}
	}

	// Animated pick-up: direct redraws wait until the tween ends and sets act_pic_loop.
	if(!tempact)
	{
		// 移動アニメ
		act_pic_loop = false;
		var piece_seq = DOTween.Sequence();
		picActPTween(act_qc, piece_seq, 0.1f);
		piece_seq.OnComplete(
			()=>
			{
				act_pic_loop = true;
			}
		);
	}
	else
	{
		// Immediate pick-up: positions are drawn now and follow the finger from the next frame.
		act_pic_loop = true;
		picActPiece(act_qc);
	}

	//動かしているやつをアクティブの親の子供にする
	parentChg(PARENT_ACT, act_qc);

	//指でつかんでいるピース
	if(piece_thumb_one == null)
	{
		// The real piece goes back to full alpha before the copy is made, so the thumb copy is not
		// faded.
		picPieceA(act_tpno, 1f);

		piece_thumb_one = Instantiate(piece_obj[act_tpno]);
		piece_thumb_one.transform.SetParent(piece_thumb_trans);
		piece_thumb_one.transform.localPosition = 
				new Vector3(0, 0, 0);
		piece_thumb_one.transform.localScale = 
				new Vector3(0.8f, 0.8f, 1f);
		// The copy pops from 0.8 to 1 and back (two yoyo loops of 0.1 s).
		piece_thumb_one.transform.DOScale(
			new Vector3(1f, 1f), 0.1f)
			.SetLoops(
				2,
				LoopType.Yoyo);
	}

	//タッチ効果音
	gmDat.sePush(gmDat.GMSE.P_TOUCH);
}

/// <summary>
/// Ends a drag: hides the group's highlights, shrinks and destroys the thumb copy, then autosaves
/// the board.
/// </summary>
void relActPiece(int tpno, int qc)
{
	for(int i=0;i<PIECE_N_MAX;i++)
	{
		// 外している場合はエフェクトを外す
		if(pzl_qc[i] == qc)
		{
			piece_efc[i].SetActive(false);
		}
	}

	if(piece_thumb_one != null)
	{
		// The copy is destroyed only after its 0.1 s shrink, and the field is cleared at that
		// point.
		piece_thumb_one.transform.DOScale(
			new Vector3(0f, 0f), 0.1f)
			.OnComplete(()=>
			{
				Destroy(piece_thumb_one);
				piece_thumb_one = null;
			});
	}

	contdSave();
}

//////////////////////////////////////////////////////////////////////////////////////////////
//
// チェック処理

bool pieceTempAllSet()
{
	// Moves every single field piece that is not already in the column into the column, in random
	// order. Returns true if any piece moved.
	bool rb = true;

	bool movef = false;
	int[] pieceno_list = new int[PIECE_N_MAX];
	for(int n=0;n<PIECE_N_MAX;n++)
	{
		pieceno_list[n] = n;
	}
	// ランダムシャッフル
	for(int n=0;n<PIECE_N_MAX-1;n++)
	{
		// Fisher-Yates shuffle: each position n swaps with a random index from n to 47.
		int ra = libGame.rand(PIECE_N_MAX - n) + n;
		int swap = pieceno_list[n];
		pieceno_list[n] = pieceno_list[ra];
		pieceno_list[ra] = swap;
	}

	int seleno = 0;
	// ランダムで選ばれたピース
	for(int n=0;n<PIECE_N_MAX;n++)
	{
		seleno = pieceno_list[n];
		rb = true;

		//テンプレに入ってるかチェック
		for(int i=0;i<tmp_num;i++)
		{
			if(tmp_pno[i] == seleno)
			{
				rb = false;
				break;
			}
		}
		// もう既にテンプレに入っていた場合配置は行わない
		if(!rb)
		{
			continue;
		}
		if(!pieceLonelyChk(pzl_qc[seleno]))
		{
			// ボッチじゃないピースは入れない
			continue;
		}

		// pieceDepthUpper then pieceDepthRel takes the piece to depth -1 and closes the gap, as it
		// does when a piece is dropped into the column.
		pieceDepthUpper(seleno);
		//テンプレに追加
		tempPlus(seleno);
		pieceDepthRel(seleno);
		movef = true;
	}

	return movef;
}

//完成後
bool AnswerChk()
{
	//全ピースのqc値チェック
	int qc_example = pzl_qc[0];
	// Solved when all 48 pieces share one group id.
	for(int i=0;i<PIECE_N_MAX;i++)
	{
		//値が違う場合false
		if(pzl_qc[i] != qc_example)
		{
			return false;
		}
	}
	return true;
}

//ピース制御用操作
void PuzzleCheck()
{
	// The touch position is read every frame. It is used both for starting a drag and for
	// following one.
	CPoint pos = new CPoint(libTouch.GetPositionEx());
	//一個のピースも操作していない
	if(act_tpno == -1)
	{
		// allTmp is passed to the scroll. It turns false on the frame a piece is pulled from the
		// column.
		bool allTmp = true;
		if(libTouch.touchDown())
		{
			//触ったのはピースかテンプレートか
			//テンプレの操作チェックが先
			if(touchTempStart(pos))
			{
			}
			else if(touchPiece())
			{
			}

			// A press directly on a field piece picks it up at once. A press on a column slot
			// waits for touchTempChk to decide.
			if(act_tpno != -1)
			{
				getActPiece(pos, false);
				return;
			}
		}
		else if(libTouch.touchOn())
		{
			// テンプレからピースを取り出したかチェック
			if(tmpsc_tno != -1)
			{
				// Runs only while a column slot is a candidate, so ordinary scrolling costs
				// nothing.
				if(touchTempChk(pos))
				{
					allTmp = false;
				}
			}
		}

		// テンプレのスクロール
		bool bn_sc = scr_temp_q.loop(allTmp);
		// tmp_page is derived from the scroll each frame. For example, a scroll y of -160 gives
		// page 2.
		CPoint sctmp = scr_temp_q.getPos();
		tmp_page = libGame.abs((int)(sctmp.y / tempSize().y));

		// The column is redrawn while it scrolls or when the scroll reports a change.
		if(scr_temp_q.movenow() || bn_sc)
		{
			// テンプレエリアの移動を追尾
			libSprite.chgPos(scr_temp_set, new CPoint(sctmp.x, -sctmp.y));
		}
	}
	else if(act_tpno != -1)
	{
		//アクティブかつ指を動かしている
		if(libTouch.touchOn())
		{
			// While held, the group follows the finger every frame, and it is drawn directly once
			// the pick-up tween has finished.
			pieceAreaOutChk(act_tpno, act_qc, pos);
			if(act_pic_loop)
			{
				picActPiece(act_qc);
			}
		}
		//アクティブなのに指を離した
		else
		{
			libGame.log("piece_release"+act_tpno);
			// くっついたかどうか
			bool joined = false;
			// The final position is applied before join checks, so joins measure where the group
			// was let go.
			pieceAreaOutChk(act_tpno, act_qc, pos);
			//隣接しているか都度判定
			if(pieceArroundAct(act_qc))
			{
				libGame.log("piece_qc!! yeah!");
				// A join takes priority over dropping into the column. The tempAreaNow branch
				// below runs only when nothing joined.
				picPieceA(act_tpno, 1f);

				joined = true;
				//同じ値のやつを揃える
				for(int i=0;i<PIECE_N_MAX;i++)
				{
					if(act_qc != pzl_qc[i])
					{
						continue;
					}
					//同じ値であれば最前面に
					pieceDepthUpper(i);
					// After joining, the merged group is brought to the front and re-formed around
					// the held piece, then clamped once more.
					pzl_pos[i] = pieceSetPos(
						pzl_pos[act_tpno], act_tpno, i
					);
				}
				pieceAreaOutChk(act_tpno, act_qc, pos);
			}
			//テンプレート内だったらテンプレに入る
			else if(tempAreaNow(act_tpno, act_qc))
			{
				libGame.log("go_temp! " + act_tmp + "," + pzl_pos[act_tpno].y);
				//テンプレから取り出したピースは元の場所に戻す
				if(act_tmp != -1)
				{
					// A piece taken from the column and dropped back returns to its original slot
					// (its entry was never removed). A piece from the field is inserted at the
					// nearest slot.
					tmp_pno[act_tmp] = act_tpno;
				}
				else
				{
					tempPush(act_tpno, pzl_pos[act_tpno]);
				}
				picPieceA(act_tpno, 1f);

				//効果音
				gmDat.sePush(gmDat.GMSE.P_RELEASE);

				// テンプレートのスケールに戻す
				var seq_mn = DOTween.Sequence();
				// The piece shrinks back to column scale while every column piece tweens to its
				// slot.
				seq_mn.Append(
					libSprite.chgTwScale(
						piece_obj[act_tpno],
						new CPoint(1f, 1f),
						nowTempScale(), 0.1f
					)
				);
				picTempPTween(seq_mn, 0.1f);

				//テンプレートにあるときは親をテンプレ区分に
				parentChg(PARENT_TEMP, act_qc);
				
				// 深さを戻す
				pieceDepthRel(act_tpno);

				// Returns early so the field placement and corner checks below are skipped for a
				// piece that went into the column.
				relActPiece(act_tpno, act_qc);

				act_tmp = -1;
				act_tpno = -1;
				act_qc = -1;
				return;
			}

			// Sound and particle depend on whether this drop joined anything.
			if(joined)
			{
				pushParticle(pzl_pos[act_tpno]);
				gmDat.sePush(gmDat.GMSE.P_KUTTUKU);
			}
			else
			{
				gmDat.sePush(gmDat.GMSE.P_RELEASE);
			}

			// 動かしているピースの活動終了
			parentChg(PARENT_FIELD, act_qc);

			// 最後に再配置していいか判定するbool
			bool cnc_reset = true;
			//四隅が揃ったとき
			if(joined && fixpChk(act_qc))
			{
				// If the group already holding the corners existed, the join relabelled it with
				// act_qc, so fix_qpiece follows the new id and the merged group is snapped to the
				// picture at once.
				if(fix_qpiece != -1)
				{
					fix_qpiece = act_qc;
					fixPiecePosSet();
					if(AnswerChk())
					{
						gostChg(PZL_ST_RESULT);
					}
				}
				else if(fix_qpiece == -1)
				{
					// First time all four corners join: input is blocked in FIX while the group
					// eases over 0.1 s, then moves to the picture over 1 s. Play resumes
					// afterwards unless the puzzle is solved.
					gostChg(PZL_ST_FIX);
					fix_qpiece = act_qc;

					//固定演出中は再配置しない
					cnc_reset = false;
					
					// 完成図の位置へ移動
					var seq_fixp = DOTween.Sequence();
					// The 0.1 s tween settles the field first, then fixPiecePosSet moves the fixed
					// group and a 1 s tween shows the result.
					picFieldPTween(seq_fixp, 0.1f);
					seq_fixp.OnComplete(
						()=>
						{
							fixPiecePosSet();
							var seq_fixp_end = DOTween.Sequence();
							picFieldPTween(seq_fixp_end, 1f);
							seq_fixp_end.OnComplete(
								()=>
								{
									// 移動した後判定
									if(AnswerChk())
									{
										gostChg(PZL_ST_RESULT);
									}
									else
									{
										// 動作終了
										gostChg(PZL_ST_PLAY);
									}
								}
							);
						}
					);
				}
			}

			//テンプレートから離した時は消す演出を行う
			if(act_tmp != -1)
			{
				// A piece that came from the column and landed on the field leaves its slot, and
				// the remaining column pieces slide up.
				tempMinus(act_tmp);
				picTempPTween(null, 0.1f);
			}
			relActPiece(act_tpno, act_qc);
			act_tmp = -1;
			act_tpno = -1;
			act_qc = -1;

			//再配置
			if(cnc_reset)
			{
				// Skipped while the fix animation owns the field tweens.
				picFieldPTween(null, 0.1f);
			}
		}
	}
}

// ゲーム状態遷移
void gostChg(int next_st)
{
	// Logs each change from the old state to the new one.
	libGame.log("st_chg " + gm_st + "->" + next_st);
	gm_st = next_st;
}

/// <summary>
/// Per-frame state work. Only PLAY and RESULT do anything.
/// </summary>
void gameLoop()
{
	switch(gm_st)
	{
	case PZL_ST_START:
	break;
	case PZL_ST_PLAY:
		// 経過時間は上限まで
		if(gm_time < gmDat.GTIME_MAX())
		{
			// Time counts in frames and stops at GTIME_MAX, then the display freezes.
			gm_time ++;
			picTime(gm_time);
		}

		PuzzleCheck();
	break;
	case PZL_ST_FIX:
	break;
	case PZL_ST_PAUSE:
	break;
	// RESULT runs once: it records the time, starts the white fade and moves straight to CLEAR so
	// the work is not repeated.
	case PZL_ST_RESULT:
	{
		//オートセーブを削除
		gmDat.contSave(false);
		//経過時間記録
		gmDat.time = gm_time;
		// 記録
		gmDat.n_record = gmDat.endPush(gm_qno, gm_time);
		//白フェードアウト
		libSprite.chgAlpha(white_fadeout_obj, 0f);
		// The white cover starts transparent and fades in after 0.5 s, over 0.25 s.
		white_fadeout_obj.SetActive(true);
		gmDat.sePush(gmDat.GMSE.WHITEOUT);

		var seq_fo = DOTween.Sequence();
		seq_fo.PrependInterval(
			0.5f
		);
		seq_fo.Append(libSprite.chgTwAlpha(
			white_fadeout_obj, 0f, 1f, 0.25f)
		);
		// 同時にBGMもフェードアウト
		float b_vol = libSingle<libSound>.Instance.bgmVol();
		// The BGM volume tweens from its current level to 0 over 0.2 s, alongside the white fade,
		// and each step is passed to tmpChangeBgm.
		seq_fo.Join(
			DOTween.To(
				()=>{return b_vol;},
				num=>{b_vol=num;}, 0f, 0.2f)
				.OnUpdate(()=>{
					libSingle<libSound>.Instance.tmpChangeBgm(b_vol);
				})
		);
		// The result scene loads when the whole fade sequence finishes.
		seq_fo.OnComplete(
			()=>
			{
				// シーン遷移
				SceneManager.LoadScene("Scene5_Result");
			}
		);
		gostChg(PZL_ST_CLEAR);
	}
	break;
	case PZL_ST_CLEAR:
	break;
	}
}

//////////////////////////////////////////////////////////////////////////////////////////////
//
// 画層変更

//該当するピースの親を変更する
void parentChg(int pr_no, int qc)
{
	// Reparents every member of group qc, which also moves it last among that parent's children.
	for(int i=0;i<PIECE_N_MAX;i++)
	{
		if(pzl_qc[i] == qc)
		{
			piece_obj[i].transform.SetParent(p_area_set[pr_no]);
		}
	}
}

//////////////////////////////////////////////////////////////////////////////////////////////
//
// 描画

//時間の表示処理
void picTime(int t)
{
	//変化した桁だけ更新する
	int ps_mn = gmDat.GTIME_MINUTE(p_gmtime);
	// Each time part is split for both the previous and the new value. GTIME_MS / 10 gives a
	// single digit.
	int ps_s = gmDat.GTIME_SECOND(p_gmtime);
	int ps_m = gmDat.GTIME_MS(p_gmtime) / 10;
	int dp_mn = gmDat.GTIME_MINUTE(t);
	int dp_s = gmDat.GTIME_SECOND(t);
	int dp_m = gmDat.GTIME_MS(t)/10;
	if(ps_mn != dp_mn)
	{
		// Minutes take two digits, tens then ones, and both are redrawn whenever the minute
		// changes.
		spr.chgImg(time_obj[0], ListSA.GAMEPARTS_FONT1_0 + dp_mn / 10);
	}
	if(ps_mn != dp_mn)
	{
		spr.chgImg(time_obj[1], ListSA.GAMEPARTS_FONT1_0 + dp_mn % 10);
	}
	if(ps_s != dp_s)
	{
		spr.chgImg(time_obj[2], ListSA.GAMEPARTS_FONT1_0 + dp_s / 10);
	}
	if(ps_s != dp_s)
	{
		spr.chgImg(time_obj[3], ListSA.GAMEPARTS_FONT1_0 + dp_s % 10);
	}
	if(ps_m != dp_m)
	{
		spr.chgImg(time_obj[4], ListSA.GAMEPARTS_FONT1_0 + dp_m);
	}

	// 上書き
	p_gmtime = t;
}

// 指定した番号の1ピース
void picPieceSc(int no, CPoint pos, CPoint sc, float a = 1f)
{
	// Positions, scales and fades a piece. The picture child gets the same alpha as the mask.
	libSprite.chgPSA(piece_obj[no],
		CPoint.center(pos), sc, a);
	libSprite.chgAlpha(piece_img[no], a);
}

/// <summary>
/// Positions and fades a piece at its current scale.
/// </summary>
void picPieceN(int no, CPoint pos, float a = 1f)
{
	libSprite.chgPA(piece_obj[no],
		CPoint.center(pos), a);
	libSprite.chgAlpha(piece_img[no], a);
}

/// <summary>
/// Fades both the mask and the picture of one piece.
/// </summary>
void picPieceA(int no, float a = 1f)
{
	libSprite.chgAlpha(piece_obj[no], a);
	libSprite.chgAlpha(piece_img[no], a);
}

// テンプレートピースの移動をアニメで追従
void picTempPTween(Sequence seq = null, float speed = 0.1f)
{
	// When no sequence is given, a new one is created so callers can use this fire-and-forget.
	if(seq == null)
	{
		seq = DOTween.Sequence();
	}
	for(int i=0;i<PIECE_N_MAX;i++)
	{
		// 何もないところは無視
		if(tmp_pno[i] == -1)
		{
			continue;
		}
		// Each column piece tweens to its slot in local space. The scrolling parent supplies the
		// page offset.
		seq.Join(
			libSprite.chgTwPos(piece_obj[tmp_pno[i]],
				CPoint.center(tempPicPos(i)), speed)
		);
	}
}
// フィールドピースの移動をアニメで追従
void picFieldPTween(Sequence seq = null, float speed = 0.1f)
{
	if(seq == null)
	{
		seq = DOTween.Sequence();
	}
	for(int i=0;i<PIECE_N_MAX;i++)
	{
		// Pieces in the column (depth -1) are left out.
		if(pzl_depth[i] < 0)
		{
			continue;
		}

		seq.Join(
			libSprite.chgTwPos(piece_obj[i],
				CPoint.center(pzl_pos[i]), speed)
		);
	}
}
// アクティブピースの移動を追従
void picActPTween(int qc, Sequence seq = null, float speed = 0.1f)
{
	if(seq == null)
	{
		seq = DOTween.Sequence();
	}
	for(int i=0;i<PIECE_N_MAX;i++)
	{
		if(pzl_qc[i] != qc)
		{
			continue;
		}

		// The group first moves to its positions, then after a 0.01 s gap every member's highlight
		// fades from 0 to 1.
		seq.Join(
			libSprite.chgTwPos(piece_obj[i],
				CPoint.center(pzl_pos[i]), speed)
		);
	}

	// アクション時のエフェクトをオンにする
	seq.AppendInterval(0.01f);
	for(int i=0;i<PIECE_N_MAX;i++)
	{
		if(pzl_qc[i] != qc)
		{
			continue;
		}
		seq.Join(
			libSprite.chgTwAlpha(
				piece_efc[i], 0f, 1f, 0.1f
			)
		);
	}
}

/// <summary>
/// Places column pieces at their slots at column scale, with no tweening.
/// </summary>
void picTempPiece()
{
	for(int i=0;i<PIECE_N_MAX;i++)
	{
		// 何もないところは無視
		if(tmp_pno[i] == -1)
		{
			continue;
		}
		// アクティブピースは移動終了まで移動させてはならない
		if(i == act_tmp)
		{
			// The slot the held piece came from is left untouched until the drag ends.
			continue;
		}
		picPieceSc(tmp_pno[i],
			tempPicPos(i), nowTempScale());
	}
}

// アクティブなピースだけを描画。
void picActPiece(int qc)
{
	for(int i=0;i<PIECE_N_MAX;i++)
	{
		if(pzl_qc[i] != qc)
		{
			continue;
		}
		// The group is drawn at half alpha while a drop would send it into the column.
		picPieceN(i, pzl_pos[i], 
			(tempAreaNow(i, qc))?0.5f : 1f);
		libSprite.chgPos(
			piece_efc[i], CPoint.center(pzl_pos[i])
		);
	}
}

// フィールドにあるピースをデプスに従い描画
void picFieldPiece()
{
	bool fix_skip = false;
	// Walks depths from back (47) to front (0), drawing the piece at each level. Field pieces have
	// unique depths, so one match per level is enough.
	for (int d_num = PIECE_N_MAX - 1; d_num >= 0; d_num--)
	{
		for (int cnt = 0; cnt < PIECE_N_MAX; cnt++)
		{
			// 指定していないデプスは除外
			if (pzl_depth[cnt] != d_num)
			{
				continue;
			}
			CPoint pic_pos = pzl_pos[cnt];
			if(fix_skip && fix_qpiece == pzl_qc[cnt])
			{
			}
			else
			{
				picPieceN(cnt, pic_pos, 1f);
			}
			break;
		}
	}

}

// 固定したピースを最背面に描画
void picPieceDepthDown(int fix_qc)
{
	for(int c=0;c<PIECE_N_MAX;c++)
	{
		if(fix_qc != pzl_qc[c])
		{
			continue;
		}

		// The first sibling is drawn first, which puts the fixed group behind all field pieces.
		piece_obj[c].transform.SetAsFirstSibling();
	}
}

// フィールドのピースの描画順を入れ替える
void picDepthChg()
{
	// Reverses the stacking order of the non-fixed pieces on the field, in both sibling order and
	// pzl_depth.
	int scnt = 0;
	int[] sno = new int[PIECE_N_MAX];
	// 子オブジェクトになっているオブジェクトをすべて見つける
	foreach (Transform ltra in p_area_set[PARENT_FIELD].GetComponentsInChildren<Transform>())
	{
		int tmpno = 0;
		// Only children named "piece_obj" + number parse here. The area itself and the
		// "piece_image" children fail TryParse and are skipped.
		if(int.TryParse(ltra.name.Substring(9), out tmpno))
		{
			// 固定しているピースだけは操作しない
			if(fix_qpiece == pzl_qc[tmpno])
			{
				continue;
			}
			libGame.log("name = " + ltra.name + ", index = " + ltra.transform.GetSiblingIndex() + " no " + tmpno);
			// sno collects piece numbers in hierarchy order, back to front.
			sno[scnt] = tmpno;
			scnt++;
		}
		else
		{
			continue;
		}
	}
	if(scnt <= 0)
	{
		return;
	}
	// 最背面から順に最前面へ
	for(int i=scnt-1;i>=0;i--)
	{
		// Working from front to back, each piece is moved last and brought to depth 0. The piece
		// that was backmost ends up in front, and the depth order matches the new sibling order.
		piece_obj[sno[i]].transform.SetAsLastSibling();
		pieceDepthUpper(sno[i]);
	}

}

}
