/*
 * Runs the options screen: two volume steppers for sound effects and music, a two-way hand
 * setting, and a back button to the title scene. startEx looks up the screen objects, gives each
 * button a collider and draws the saved settings through picOpt. Input takes two updateEx calls. A
 * touch stores the pressed button in b_now, tints it and plays its sound. The next call applies
 * the change, restores the tint, clears b_now and redraws. backAct feeds the same path by queuing
 * back.
 */
using UnityEngine;

public class ManagerOption : gmManager
{
	public libSprite spr;

	private GameObject se_num_obj;
	private GameObject bgm_num_obj;
	private GameObject hand_l_obj;
	private GameObject hand_r_obj;

	//ボタン
	private enum OPTION_BTN
	{
		none = -1,
		back,
		se_left,
		se_right,
		bgm_left,
		bgm_right,
		hand_left,
		hand_right,
		max
	}
	/// <summary>
	/// Holds the button pressed on one updateEx call; its action runs on the next call, after which
	/// it returns to none.
	/// </summary>
	private OPTION_BTN b_now = OPTION_BTN.none;
	//ボタンオブジェクト配列
	private GameObject[] btn_obj_set = new GameObject[(int)OPTION_BTN.max];
	private GameObject btn_obj(OPTION_BTN t_b) {return (btn_obj_set[(int)t_b]);}

	
	public override void startEx() {
		init ("Option_Canvas");

		spr = new libSprite("img/gameparts", 64, parentT (), false);

		// Both volume digits start on the zero glyph; picOpt then replaces them with the saved
		// values.
		spr.chgImg (se_num_obj = GameObject.Find ("font_vol1"), ListSA.GAMEPARTS_FONT3_0);
		spr.chgImg (bgm_num_obj = GameObject.Find ("font_vol2"), ListSA.GAMEPARTS_FONT3_0);
		hand_l_obj = GameObject.Find ("opt_check_l");
		hand_r_obj = GameObject.Find ("opt_check_r");

		// Each button is stored at its enum index and given a collider, which is what
		// chkTouchObject tests in updateEx.
		libSprite.setCollider (btn_obj_set[(int) OPTION_BTN.back] = GameObject.Find ("btn_back1"));
		libSprite.setCollider (btn_obj_set[(int) OPTION_BTN.se_left] = GameObject.Find ("btn_prev1"));
		libSprite.setCollider (btn_obj_set[(int) OPTION_BTN.se_right] = GameObject.Find ("btn_next1"));
		libSprite.setCollider (btn_obj_set[(int) OPTION_BTN.bgm_left] = GameObject.Find ("btn_prev2"));
		libSprite.setCollider (btn_obj_set[(int) OPTION_BTN.bgm_right] = GameObject.Find ("btn_next2"));
		libSprite.setCollider (btn_obj_set[(int) OPTION_BTN.hand_left] = GameObject.Find ("btn_hand_l"));
		libSprite.setCollider (btn_obj_set[(int) OPTION_BTN.hand_right] = GameObject.Find ("btn_hand_r"));

		libAd.admobBanner (true);

		// Runs once after the lookups so dimming, digits and check marks match the saved settings
		// from the first frame.
		picOpt ();
	}

	public override void backAct() {
		// A back key press never replaces a button that is already pending.
		if (b_now == OPTION_BTN.none) {
			b_now = OPTION_BTN.back;
		}
	}

	//くりっくできるかあのちぇっく
	private bool btnFlg(OPTION_BTN bno) {
		switch (bno) {
		case OPTION_BTN.se_left:
			return (!gmDat.volSeMin ());
		case OPTION_BTN.se_right:
			return (!gmDat.volSeMax ());
		case OPTION_BTN.bgm_left:
			return (!gmDat.volBgmMin ());
		case OPTION_BTN.bgm_right:
			return (!gmDat.volBgmMax ());
		case OPTION_BTN.hand_left:
			// The hand buttons are enabled only when pressing them would change the setting: left
			// while the stored value is 0, right while it is 1.
			return (libSave.otherdGet (gmDat.OTHERD_OPT_HAND_L) == 0);
		case OPTION_BTN.hand_right:
			return (libSave.otherdGet (gmDat.OTHERD_OPT_HAND_L) == 1);
		default:
			return (true);
		}
	}

	//ボタンえすいー
	private void btnSE(OPTION_BTN bno) {
		switch (bno) {
		case OPTION_BTN.back:
			gmDat.sePush (gmDat.GMSE.BACK);
			break;
		case OPTION_BTN.se_left:
		case OPTION_BTN.se_right:
		case OPTION_BTN.bgm_left:
		case OPTION_BTN.bgm_right:
		case OPTION_BTN.hand_left:
		case OPTION_BTN.hand_right:
			gmDat.sePush (gmDat.GMSE.OK_N);
			break;
		}
	}

	//絵描き
	private void picOpt() {
		// Volume arrows at their limit are drawn at half alpha; the hand buttons are not dimmed,
		// because the check marks show their state.
		libSprite.chgAlpha (btn_obj (OPTION_BTN.se_left), btnFlg (OPTION_BTN.se_left) ? 1.0f : 0.5f);
		libSprite.chgAlpha (btn_obj (OPTION_BTN.se_right), btnFlg (OPTION_BTN.se_right) ? 1.0f : 0.5f);
		libSprite.chgAlpha (btn_obj (OPTION_BTN.bgm_left), btnFlg (OPTION_BTN.bgm_left) ? 1.0f : 0.5f);
		libSprite.chgAlpha (btn_obj (OPTION_BTN.bgm_right), btnFlg (OPTION_BTN.bgm_right) ? 1.0f : 0.5f);

		// The glyph is offset from the zero glyph by the saved level, e.g. level 3 draws FONT3_0 +
		// 3.
		spr.chgImg (se_num_obj, ListSA.GAMEPARTS_FONT3_0 + libSave.otherdGet(gmDat.OTHERD_SE));
		spr.chgImg (bgm_num_obj, ListSA.GAMEPARTS_FONT3_0 + libSave.otherdGet(gmDat.OTHERD_BGM));
		// Any value above 0 counts as left; hand_left stores 1 and hand_right stores 0.
		if (libSave.otherdGet (gmDat.OTHERD_OPT_HAND_L) > 0) {
			hand_l_obj.SetActive (true);
			hand_r_obj.SetActive (false);
		} else {
			hand_l_obj.SetActive (false);
			hand_r_obj.SetActive (true);
		}
	}

	public override void updateEx()
	{
		if (b_now != OPTION_BTN.none) {
			switch (b_now) {
			case OPTION_BTN.back:
				libSingle<libSceneFade>.Instance.Change ("Scene1_Title", 0.5f);
				break;
			case OPTION_BTN.se_left:
				gmDat.volSeChg (-1);
				break;
			case OPTION_BTN.se_right:
				gmDat.volSeChg (1);
				break;
			case OPTION_BTN.bgm_left:
				gmDat.volBgmChg (-1);
				break;
			case OPTION_BTN.bgm_right:
				gmDat.volBgmChg (1);
				break;
			case OPTION_BTN.hand_left:
				libSave.otherdSet (gmDat.OTHERD_OPT_HAND_L, 1);
				break;
			case OPTION_BTN.hand_right:
				libSave.otherdSet (gmDat.OTHERD_OPT_HAND_L, 0);
				break;
			}
			// After the action the tint is reset and b_now cleared, and picOpt redraws so arrows
			// and digits reflect the new value.
			libSprite.chgColor (btn_obj(b_now), gmDat.BTN_OFF_COL);
			b_now = OPTION_BTN.none;
			picOpt ();
		} else {
			if (libTouch.touchDown ()) {
				//ボタン判定
				for (OPTION_BTN btn = OPTION_BTN.back; btn < OPTION_BTN.max; btn ++) {
					if (btnFlg (btn)) {
						if (spr.chkTouchObject (btn_obj (btn)))	b_now = btn;
					}
				}
				//ボタンが押された時
				if (b_now != OPTION_BTN.none) {
					libSprite.chgColor (btn_obj(b_now), gmDat.BTN_ON_COL);
					wait (10);
					btnSE (b_now);
				}
			} else if (libTouch.touchOn ()) {

			}
		}
	}
}
