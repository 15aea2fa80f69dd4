/*
 * Runs the manga select screen: a carousel of seven instantiated slots centred on page_now, with
 * the page list wrapping at both ends. Slot i shows page page_now + i - 3, so slot 3 is the
 * current page, and each page change reloads every slot's images, number and best time. Pages
 * change by dragging, which scr_q reports back so the carousel is recentred, or by the arrow
 * buttons, which tween the slots one width. A cleared page can be opened in an enlarged overlay
 * with its own scroll. btnFlg decides which button set is live in each view. Start, either start
 * button, or back writes page_now to gmDat.qno before changing scene.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class ManagerSelect : gmManager
{
	public libSprite spr;

	private enum SELECT_BTN
	{
		none = -1,
		back,
		left,
		right,
		start,
		big,
		b_back,
		b_start,
		max
	}
	private SELECT_BTN b_now = SELECT_BTN.none;
	private GameObject[] btn_obj_set = new GameObject[(int) SELECT_BTN.max];
	private GameObject btn_obj(SELECT_BTN t_b){ return btn_obj_set[(int)t_b]; }

	/// <summary>
	/// Width of one slot; slot i is placed at x = 386 * i, so slot 3 sits at 1158.
	/// </summary>
	private float scr_width_sz = 386;
	/// <summary>
	/// Seven slots; SCR_PAGE_MAX / 2 = 3 is the centre slot holding page_now.
	/// </summary>
	private const int SCR_PAGE_MAX = 7;
	private GameObject scr_set;
	private libScroll scr_q;
	/// <summary>
	/// Zero-based page, the same form as gmDat.qno, from 0 to page_max - 1.
	/// </summary>
	private int page_now;
	private int page_max;

	private GameObject[] manga_obj = new GameObject[SCR_PAGE_MAX];
	private GameObject[] manga_o_lock = new GameObject[SCR_PAGE_MAX];
	private Image[] manga_o_img1 = new Image[SCR_PAGE_MAX];
	private Image[] manga_o_img2 = new Image[SCR_PAGE_MAX];
	private Image[] manga_n_img = new Image[SCR_PAGE_MAX];
	/// <summary>
	/// Per slot, two puzzle-number digits and five time digits.
	/// </summary>
	private GameObject[,] manga_o_qno = new GameObject [SCR_PAGE_MAX,2];
	private GameObject[,] manga_o_time = new GameObject [SCR_PAGE_MAX,5];

	private GameObject mbig_ui_set;
	private Image mbig_manga_img1;
	private Image mbig_manga_img2;
	private bool pic_big_size;
	private libScroll scr_manga;
	private GameObject scr_mng_set;

	public override void startEx()
	{
		init ("MangaSelect_Canvas");
		libGame.log ("select_start");
		spr = new libSprite("img/gameparts", 64, parentT (), false);

		// Resumes on the page last stored in gmDat.qno.
		page_now = gmDat.qno;
		page_max = gmDat.PZL_MAX;

		scr_q = new libScroll (CRect.changer (new Vector3 (0, 85, 0), 640, 790), new CPoint (scr_width_sz * 7, 0), new CPoint (-scr_width_sz * 3, 0), new CPoint (scr_width_sz, 0));
		scr_set = GameObject.Find ("scroll_item");

		for (int i = 0; i < SCR_PAGE_MAX; i++) {
			CPoint pos = new CPoint (scr_width_sz * i, -85);

			manga_obj [i] = Object.Instantiate (Resources.Load ("Prefabs/GO_manga2") as GameObject);
			manga_obj [i].name = "manga_set" + i;
			manga_obj [i].transform.SetParent (scr_set.transform);
			manga_obj [i].transform.localPosition = new Vector3 (pos.x, pos.y);
			manga_obj [i].transform.localScale = Vector3.one;

			manga_o_lock[i] = libSprite.searchObj ("sel_lock", manga_obj[i].transform, true);
			manga_o_img1 [i] = libSprite.searchObj ("manga_1", manga_obj[i].transform, false).GetComponent<Image> ();
			manga_o_img2 [i] = libSprite.searchObj ("manga_2", manga_obj[i].transform, false).GetComponent<Image> ();
			manga_n_img [i] = libSprite.searchObj ("mng_name", manga_obj[i].transform, false).GetComponent<Image> ();

			// j runs 0 to 4 for font1_tim1 to font1_tim5; only j 0 and 1 also fill font2_num1 and
			// font2_num2.
			for (int j = 0; j < 5; j ++) {
				if (j < 2) manga_o_qno [i, j] = libSprite.searchObj ("font2_num" + (j + 1), manga_obj [i].transform, false);
				manga_o_time [i, j] = libSprite.searchObj ("font1_tim" + (j + 1), manga_obj [i].transform, false);
			}

		}

		pic_big_size = false;
		mbig_ui_set = libSprite.searchObj ("uiset_big", parentT (), true);
		libSprite.chgPos (libSprite.searchObj ("uiset_btn", mbig_ui_set.transform, true), CPoint.center (320, libGame.pHD () - 56));
		mbig_manga_img1 = libSprite.searchObj ("b_manga_1", mbig_ui_set.transform, false).GetComponent<Image> ();
		mbig_manga_img2 = libSprite.searchObj ("b_manga_2", mbig_ui_set.transform, false).GetComponent<Image> ();
		scr_manga = new libScroll (CRect.changer (new Vector3 (0, 0, 0), 512, 960), new CPoint (0, 800), new CPoint (0, 0));
		scr_mng_set = libSprite.searchObj ("manga_scroll_item", mbig_ui_set.transform, true);

		//もどる
		libSprite.setCollider(btn_obj_set[(int) SELECT_BTN.back] = GameObject.Find ("btn_back2"));
		//ひだり
		libSprite.setCollider(btn_obj_set[(int) SELECT_BTN.left] = GameObject.Find ("btn_prev2"));
		//みぎ
		libSprite.setCollider(btn_obj_set[(int) SELECT_BTN.right] = GameObject.Find ("btn_next2"));
		//はじめる
		libSprite.setCollider(btn_obj_set[(int) SELECT_BTN.start] = GameObject.Find ("btn_start2"));

		libSprite.setCollider(btn_obj_set[(int) SELECT_BTN.big] = GameObject.Find ("btn_kakudai"));

		libSprite.setCollider(btn_obj_set[(int) SELECT_BTN.b_back] = libSprite.searchObj ("b_btn_back2", mbig_ui_set.transform, true));
		libSprite.setCollider(btn_obj_set[(int) SELECT_BTN.b_start] = libSprite.searchObj ("b_btn_start2", mbig_ui_set.transform, true));

		// Fills the slots and sets the big button's tint before the first frame.
		mangaRefresh ();
		picBtnRefresh ();
		libAd.admobBanner (true);
	}

	public override void backAct() {
		if (b_now == SELECT_BTN.none) {
			// The back key closes the enlarged view when it is open; otherwise it leaves for the
			// title.
			if (!pic_big_size) {
				b_now = SELECT_BTN.back;
			} else {
				b_now = SELECT_BTN.b_back;
			}
		}
	}

	private void mangaRefresh() {
		for (int i = 0; i < SCR_PAGE_MAX; i++) {
			// With page_now 0 and page_max 20, the slots show puzzles 18, 19, 20, 1, 2, 3, 4.
			int pno = pageN (i) + 1;
			manga_o_img1 [i].sprite = (Resources.Load (gmDat.mangaDat (pno, false), typeof(Sprite))) as Sprite;
			manga_o_img2 [i].sprite = (Resources.Load (gmDat.mangaDat (pno, true), typeof(Sprite))) as Sprite;
			manga_n_img [i].sprite = (Resources.Load (gmDat.mangaName (pno), typeof(Sprite))) as Sprite;

			spr.chgImg (manga_o_qno[i,0], ListSA.GAMEPARTS_FONT2_0 + (pno / 10) % 10);
			spr.chgImg (manga_o_qno[i,1], ListSA.GAMEPARTS_FONT2_0 + (pno / 1) % 10);

			int tim = gmDat.pzlTimeGet (pno);
			int mini = gmDat.GTIME_MINUTE (tim);
			int seco = gmDat.GTIME_SECOND (tim);
			int msec = gmDat.GTIME_MS (tim) / 10;

			// A stored time of 0 shows the lock and draws the placeholder 99, 59, 9 in place of
			// the time.
			if (tim == 0) {
				mini = 99;
				seco = 59;
				msec = 9;
			}

			manga_o_lock [i].SetActive (tim == 0);
			spr.chgImg(manga_o_time[i,0], ListSA.GAMEPARTS_FONT1_0 + (mini / 10));
			spr.chgImg(manga_o_time[i,1], ListSA.GAMEPARTS_FONT1_0 + (mini % 10));
			spr.chgImg(manga_o_time[i,2], ListSA.GAMEPARTS_FONT1_0 + (seco / 10));
			spr.chgImg(manga_o_time[i,3], ListSA.GAMEPARTS_FONT1_0 + (seco % 10));
			// The tenths digit, as the play and result screens draw it.
			spr.chgImg(manga_o_time[i,4], ListSA.GAMEPARTS_FONT1_0 + msec);

		}
	}

	private int pageN(int p) {
		// One correction by page_max is enough because the offset is only -3 to 3, as long as
		// page_max is at least 3. With page_now 1, slot 0 gives -2 + 20 = 18.
		int ret = page_now + p - 3;
		if (ret < 0) ret += page_max;
		if (ret >= page_max) ret -= page_max;
		return (ret);
	}

	private void pageChg(int chg) {
		// Wraps once in either direction; updateEx can pass offsets from -3 to 3, e.g. page 19 + 1
		// with page_max 20 gives 0.
		int pno = page_now + chg;
		if (pno < 0) pno += page_max;
		if (pno >= page_max) pno -= page_max;
		page_now = pno;

		mangaRefresh ();
		picBtnRefresh ();
	}

	// trueで拡大可能まんが表示
	private void bigChange(bool bigs) {
		if (bigs) {
			pic_big_size = true;
			mbig_ui_set.SetActive (true);
			scr_manga.setPos (new CPoint (0, 0));
			// Copies from the centre slot, which always holds page_now, and resets the overlay
			// scroll to its top position.
			int p = (SCR_PAGE_MAX / 2);
			mbig_manga_img1.sprite = manga_o_img1 [p].sprite;
			mbig_manga_img2.sprite = manga_o_img2 [p].sprite;
			libAd.admobBanner (false);
		} else {
			pic_big_size = false;
			mbig_ui_set.SetActive (false);
			// Closing reloads the slots and shows the banner hidden on opening.
			mangaRefresh ();
			libAd.admobBanner (true);
		}
	}

	//ボタンのフラグ
	private bool btnFlg(SELECT_BTN bno) {
		switch (bno) {
		case SELECT_BTN.back:
		case SELECT_BTN.left:
		case SELECT_BTN.right:
		case SELECT_BTN.start:
			// In the enlarged view only b_back and b_start are live; outside it those two are off.
			if (pic_big_size) {
				return (false);
			}
			break;
		case SELECT_BTN.big:
			//ここでクリアしてるかしてないか
			if (!gmDat.pzlClearChk (page_now + 1)) {
				return (false);
			}
			if (pic_big_size) {
				return (false);
			}
			break;
		case SELECT_BTN.b_back:
		case SELECT_BTN.b_start:
			if (!pic_big_size) {
				return (false);
			}
			break;
		}
		return (true);
	}

	//ボタンてすいー
	private void btnSE(SELECT_BTN bno) {
		switch (bno) {
		case SELECT_BTN.back:
		case SELECT_BTN.b_back:
			gmDat.sePush (gmDat.GMSE.BACK);
			break;
		case SELECT_BTN.left:
		case SELECT_BTN.right:
			gmDat.sePush (gmDat.GMSE.SLIDE);
			break;
		case SELECT_BTN.start:
		case SELECT_BTN.big:
		case SELECT_BTN.b_start:
			gmDat.sePush (gmDat.GMSE.OK_Y);
			break;
		}
	}

	//左右で動かす
	private void btnLRAct(SELECT_BTN bno) {
		if (bno == SELECT_BTN.left) {
			// wait(999) is set before the tween and reset to 0 in its completion. Left slides the
			// slots right by one width; when the slide ends, the page moves back by one and
			// scr_set snaps to scr_q's unchanged position. That makes the shift look continuous.
			wait (999);
			scr_set.transform.DOLocalMove (new Vector3 (scr_width_sz, 0), 0.3f).SetRelative ().OnComplete (() => {
				pageChg (-1);
				libSprite.chgPos (scr_set, new CPoint (scr_q.getPos ().x, -scr_q.getPos ().y));
				wait (0);
				});
		} else if (bno == SELECT_BTN.right) {
			wait (999);
			scr_set.transform.DOLocalMove (new Vector3 (-scr_width_sz, 0), 0.3f).SetRelative ().OnComplete (() => {
				pageChg (1);
				libSprite.chgPos (scr_set, new CPoint (scr_q.getPos ().x, -scr_q.getPos ().y));
				wait (0);
				});
		}
	}

	// ボタン用
	private void picBtnRefresh() {
		// The big button is tinted off when usable and with BTN_NN_COL when not; pageChg reruns
		// this after every page change.
		libSprite.chgColor(btn_obj(SELECT_BTN.big), btnFlg (SELECT_BTN.big) ? gmDat.BTN_OFF_COL : gmDat.BTN_NN_COL);
	}

	public override void updateEx()
	{
		if (b_now != SELECT_BTN.none) {
			switch (b_now) {
			case SELECT_BTN.back:
				// Back also stores page_now, so returning to this screen resumes on the same page.
				gmDat.qno = page_now;
				libSingle<libSceneFade>.Instance.Change ("Scene1_Title", 0.5f);
				break;
			case SELECT_BTN.start:
			case SELECT_BTN.b_start:
				gmDat.qno = page_now;
				libSingle<libSceneFade>.Instance.Change ("Scene4_Game", 0.5f);
				break;
			case SELECT_BTN.big:
				bigChange (true);
				break;
			case SELECT_BTN.b_back:
				bigChange (false);
				break;
			}

			// An arrow still held over its button starts another slide and returns without
			// clearing b_now, so the next call checks again and holding keeps paging.
			if (libTouch.touchOn ()) {
				if (b_now == SELECT_BTN.left || b_now == SELECT_BTN.right) {
					if (spr.chkTouchObject (btn_obj (b_now))) {
						btnSE (b_now);
						btnLRAct (b_now);
						return;
					}
				}
			}

			libSprite.chgColor (btn_obj(b_now), gmDat.BTN_OFF_COL);
			b_now = SELECT_BTN.none;
			return;
		} else {
			//クリック判定
			if (libTouch.touchDown ()) {
				//ボタン判定
				for (SELECT_BTN btn = SELECT_BTN.back; btn < SELECT_BTN.max; btn ++) {
					if (btnFlg (btn)) {
						// Buttons disabled for the current view are skipped; the last hit in enum
						// order wins.
						if (spr.chkTouchObject (btn_obj (btn)))	b_now = btn;
					}
				}
				//ボタンが押された時
				if (b_now != SELECT_BTN.none) {
					if (b_now == SELECT_BTN.left || b_now == SELECT_BTN.right) {
						// Arrow presses start their slide at once; other buttons act on the next
						// call.
						btnLRAct (b_now);
					} else {
						wait (10);
					}
					libSprite.chgColor (btn_obj(b_now), gmDat.BTN_ON_COL);
					btnSE (b_now);
					return;
				}
			} else if (libTouch.touchOn ()) {

			}
		}

		if (!pic_big_size) {
			if (scr_q.loop (true)) {
				// When loop reports true, the offset is |x / 386| - 3, truncated toward zero. x =
				// -1544 gives 4 - 3 = +1 page. The position is then reset to -1158, putting the
				// new page back in the centre slot.
				pageChg (libGame.abs ((int)(scr_q.getPos ().x / scr_width_sz)) - SCR_PAGE_MAX / 2);
				scr_q.setPos (new CPoint (-scr_width_sz * (SCR_PAGE_MAX / 2), 0));
			}
			// scr_set follows the scroll with y negated; in the enlarged view only the manga
			// scroll moves.
			libSprite.chgPos (scr_set, new CPoint (scr_q.getPos ().x, -scr_q.getPos ().y));
		} else {
			scr_manga.loop (true);
			libSprite.chgPos (scr_mng_set, new CPoint (scr_manga.getPos ().x, -scr_manga.getPos ().y));
		}



	}
}
