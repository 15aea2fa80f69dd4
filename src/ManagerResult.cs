/*
 * Shows the result screen after a puzzle is cleared. startEx keeps the left or right UI set
 * according to gmDat.uiLeft and hides the other. It then fills in the puzzle number, clear time
 * and manga images, and sets up a vertical manga scroll. A DOTween sequence fades out a white
 * overlay while ramping music volume up from 0. Input stays blocked through fade_act until the
 * sequence ends, which shows the clear effect and plays the success sound. Buttons use the same
 * two-call press-then-act flow as the other screens. Next and select may first request an
 * interstitial through libAd.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class ManagerResult : gmManager
{
	public libSprite spr;

	private enum RESULT_BTN
	{
		none = -1,
		share,
		next,
		select,
		max
	}
	private RESULT_BTN b_now = RESULT_BTN.none;
	private GameObject[] btn_obj_set = new GameObject[(int) RESULT_BTN.max];
	private GameObject btn_obj(RESULT_BTN t_b){ return btn_obj_set[(int)t_b]; }

	private libScroll scr_manga;
	private GameObject scr_mng_set;

	private GameObject white_fade_obj;
	private GameObject clear_efc_obj;
	private bool fade_act;

	public override void startEx()
	{
		init ("Play_Canvas");
		spr = new libSprite("img/gameparts", 64, parentT(), false);

		int time = gmDat.time;
		// gmDat.qno is kept zero-based; the one-based value is used for display and asset lookups.
		int qno = gmDat.qno + 1;

		Transform ui_tra;

		if (!gmDat.uiLeft())
		{
			ui_tra = libSprite.searchObj ("GO_UI_R", parentT(), false).transform;
			ui_tra.localPosition = new Vector3 (libGame.pHR () - libGame.mst_width, 0, 0);
			libSprite.searchObj ("GO_UI_L", parentT(), false).SetActive (false);
			// The clear effect is taken from the same side as the kept UI set, so OnComplete shows
			// the matching one.
			clear_efc_obj = libSprite.searchObj ("GO_eft_success_R", parentT (), false);
		}
		else
		{
			ui_tra = libSprite.searchObj ("GO_UI_L", parentT(), false).transform;
			ui_tra.localPosition = new Vector3 (libGame.pHL (), 0, 0);
			libSprite.searchObj ("GO_UI_R", parentT(), false).SetActive (false);
			clear_efc_obj = libSprite.searchObj ("GO_eft_success_L", parentT (), false);
		}
		ui_tra.gameObject.SetActive (true);
			

		//まんがセレクト
		libSprite.setCollider(btn_obj_set[(int) RESULT_BTN.select] = libSprite.searchObj ("btn_mng_sel", ui_tra, false));
		//つぎのもんだい
		libSprite.setCollider(btn_obj_set[(int) RESULT_BTN.next] = libSprite.searchObj ("btn_nextplay", ui_tra, false));
		//しぇあ
		libSprite.setCollider(btn_obj_set[(int) RESULT_BTN.share] = libSprite.searchObj ("btn_share", ui_tra, false));

		GameObject wr = libSprite.searchObj ("res_com_newrecord",ui_tra, false);
		wr.SetActive (gmDat.n_record);
		if (gmDat.n_record) {
			// The new-record label scales between its size and 1.1 every 0.4 s; -1 loops forever
			// with Yoyo back and forth.
			wr.transform.DOScale (1.1f, 0.4f).SetLoops(-1,LoopType.Yoyo);
		}
		
		//もんだいばんごー
		spr.chgImg(libSprite.searchObj ("font2_num1", ui_tra, false), ListSA.GAMEPARTS_FONT2_0 + (qno / 10 % 10));
		spr.chgImg(libSprite.searchObj ("font2_num2", ui_tra, false), ListSA.GAMEPARTS_FONT2_0 + (qno % 10));
			
		//たいむ
		int mini = gmDat.GTIME_MINUTE (time);
		int seco = gmDat.GTIME_SECOND (time);
		// msec is drawn as one glyph with no % 10, so it relies on GTIME_MS / 10 staying below 10.
		int msec = gmDat.GTIME_MS (time) / 10;
		// Minutes and seconds are split into tens and ones, e.g. 7 minutes draws 0 then 7.
		spr.chgImg(libSprite.searchObj ("font1_tim1", ui_tra, false), ListSA.GAMEPARTS_FONT1_0 + (mini / 10));
		spr.chgImg(libSprite.searchObj ("font1_tim2", ui_tra, false), ListSA.GAMEPARTS_FONT1_0 + (mini % 10));
		spr.chgImg(libSprite.searchObj ("font1_tim3", ui_tra, false), ListSA.GAMEPARTS_FONT1_0 + (seco / 10));
		spr.chgImg(libSprite.searchObj ("font1_tim4", ui_tra, false), ListSA.GAMEPARTS_FONT1_0 + (seco % 10));
		spr.chgImg(libSprite.searchObj ("font1_tim5", ui_tra, false), ListSA.GAMEPARTS_FONT1_0 + msec);

		//まんが
		Image manga1 = libSprite.searchObj ("manga_1",parentT(), false).GetComponent<Image> ();
		manga1.sprite = Resources.Load<Sprite> (gmDat.mangaDat(qno, false));
		manga1.SetNativeSize ();
		Image manga2 = libSprite.searchObj ("manga_2",parentT(), false).GetComponent<Image> ();
		manga2.sprite = Resources.Load<Sprite> (gmDat.mangaDat(qno, true));
		manga2.SetNativeSize ();

		Image namimage = libSprite.searchObj ("res_mng_name", ui_tra, false).GetComponent<Image> ();
		namimage.sprite = Resources.Load<Sprite> (gmDat.mangaName (qno));
		namimage.SetNativeSize ();

		// The manga column sits 50 units off centre, mirrored for the right-side layout.
		float mpx = gmDat.uiLeft() ? 50 : -50;

		libSprite.chgPos (libSprite.searchObj ("manga_scroll_pos", ui_tra, false), new CPoint(mpx, 0));
		scr_manga = new libScroll (CRect.changer (new Vector3 (mpx, 0, 0), 512, 1200), new CPoint (0, 800), new CPoint (0, -800));
		scr_mng_set = libSprite.searchObj ("manga_scroll_item", ui_tra, false);
		// The item's y is the negated scroll y shifted by 800, so scroll position 0 puts the item
		// at -800; updateEx repeats this mapping.
		libSprite.chgPos (scr_mng_set, new CPoint (scr_manga.getPos ().x, -scr_manga.getPos ().y - 800));

		white_fade_obj = libSprite.searchObj ("white_fade", parentT (), false);
		white_fade_obj.SetActive (true);

		// Cleared only by the sequence's OnComplete; until then updateEx returns at once.
		fade_act = true;

		//曲無でフェイドさせて表示
		Sequence seq = DOTween.Sequence ();
		seq.PrependInterval (0.5f);
		// After a 0.5 s pause the overlay alpha goes from 1 to 0 over 0.25 s.
		seq.Append(libSprite.chgTwAlpha (white_fade_obj, 1, 0, 0.25f));

		//Volumeを漸減させる
		{
			float b_vol = 0;
			float b_vol_max = libSingle<libSound>.Instance.bgmVol ();

			// Join starts the volume tween together with the fade, both after the pause. Each
			// update passes the rising value to tmpChangeBgm, and on completion ResetVolume is
			// called.
			seq.Join
			(
				DOTween.To(() => b_vol, num => b_vol = num, b_vol_max, 0.2f)
				.OnUpdate (() =>
					{
						libSingle<libSound>.Instance.tmpChangeBgm (b_vol);
					})
				.OnComplete(() =>
					{
						libSingle<libSound>.Instance.ResetVolume();
					})
			);
		}
		seq.OnComplete (() =>
			{
				white_fade_obj.SetActive (false);
				clear_efc_obj.SetActive (true);
				fade_act = false;
				gmDat.sePush (gmDat.GMSE.SUCCESS);
			});
		
		libAd.admobBanner (true);
	}

	public override void backAct() {
		if (b_now == RESULT_BTN.none) {
			// The back key queues the select button, unless another button is already pending.
			b_now = RESULT_BTN.select;
		}
	}

	public override void updateEx()
	{
		if (fade_act)
			return;

		// While libAd.picInter() reports true, nothing else here runs, including a pending button
		// action and the scroll.
		if (libAd.picInter ())
			return;

		if (b_now != RESULT_BTN.none) {
			switch (b_now) {
			case RESULT_BTN.next:
				// Both this case and startEx read gmDat.qno as qno + 1, so the stored value is one
				// less than what pzlNextQno returns.
				gmDat.qno = gmDat.pzlNextQno (gmDat.qno) - 1;
				libSingle<libSceneFade>.Instance.Change ("Scene4_Game", 0.5f);
				break;
			case RESULT_BTN.select:
				libSingle<libSceneFade>.Instance.Change ("Scene3_Select", 0.5f);
				break;
			case RESULT_BTN.share:
				// Share changes no scene; the screen stays and b_now is cleared below.
				gmDat.sharePush(gmDat.qno + 1, gmDat.time);//新しく追加した部分しぇあとかツイート
				break;
			}
			libSprite.chgColor (btn_obj(b_now), gmDat.BTN_OFF_COL);
			b_now = RESULT_BTN.none;
			// Returning here skips the scroll update on the call that runs an action.
			return;
		} else {
			if (libTouch.touchDown ()) {
				//ボタン判定
				for (RESULT_BTN btn = RESULT_BTN.share; btn < RESULT_BTN.max; btn ++) {
					// No enable check: all three buttons are always touchable, and the last hit in
					// enum order wins.
					if (spr.chkTouchObject (btn_obj (btn)))	b_now = btn;
				}
				//ボタンが押された時
				if (b_now != RESULT_BTN.none) {
					if (b_now == RESULT_BTN.next || b_now == RESULT_BTN.select) {
						// The interstitial is requested on the press, so its picInter check holds
						// back the scene change queued for the next call.
						if (gmDat.interChk ()) {
							libAd.admobInter ();
						}
					}

					libSprite.chgColor (btn_obj(b_now), gmDat.BTN_ON_COL);
					wait (10);
					if (b_now == RESULT_BTN.share) {
						gmDat.sePush (gmDat.GMSE.OK_N);
					} else {
						gmDat.sePush (gmDat.GMSE.OK_Y);
					}
				}
			} else if (libTouch.touchOn ()) {
				
			}
		}

		// Reached on every unblocked call with no pending action, including the call that records
		// a press.
		scr_manga.loop (true);
		libSprite.chgPos (scr_mng_set, new CPoint (scr_manga.getPos ().x, -scr_manga.getPos ().y - 800));
	}
}
