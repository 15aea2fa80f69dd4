using UnityEngine;
using Xunit;
using static Board;

public class ResultTests {

	[Fact]
	public void resultShowsTheRecordSharesScrollsAndPlaysTheNextPuzzle(){
		Run.fresh();
		// This picks which side's game layout the board helpers press and solve with.
		left = false;
		// The previous arrow from puzzle 1 wraps round, so this starts puzzle 77.
		startPuzzle("btn_prev2");
		string o = Run.output(solve);
		Assert.Contains("play whiteout", o);
		// The music is muted during the white fade.
		Assert.Contains("AudioSource bgm volume 0\n", o);

		// Input waits for the white fade.
		o = Run.press("btn_share", 60);
		Assert.DoesNotContain("OpenURL", o);
		// Leaving the fade plays the success sound and brings the music back to its level.
		Assert.Contains("play success volume 0.6", o);
		Assert.Equal(0.6f, libSingle<libSound>.Instance.gameObject.GetComponent<AudioSource>().volume);

		int t = gmDat.time;
		// A first clear always becomes the stored record.
		Assert.Equal(t, gmDat.pzlTimeGet(77));
		Assert.Equal("font2_7", uiSprite("font2_num1"));
		Assert.Equal("font2_7", uiSprite("font2_num2"));
		Assert.Equal("font1_" + gmDat.GTIME_SECOND(t) % 10, uiSprite("font1_tim4"));
		Assert.Equal("font1_" + gmDat.GTIME_MS(t) / 10, uiSprite("font1_tim5"));
		Assert.Contains("active=True", Player.show("res_com_newrecord"));
		Assert.Contains("sprite=manga77_1", Player.show("manga_1"));
		Assert.Contains("sprite=manga77_2", Player.show("manga_2"));
		Assert.Contains("sprite=mng_name_77", Player.show("res_mng_name"));

		// Minutes and seconds are padded to two digits, so 1 minute 5 seconds reads "01:05".
		string text = "No.77 " + gmDat.GTIME_MINUTE(t).ToString("00") + ":" + gmDat.GTIME_SECOND(t).ToString("00") + "." + gmDat.GTIME_MS(t) / 10;
		Assert.Contains("OpenURL https://twitter.com/intent/tweet?text=" + System.Uri.EscapeDataString(text), Run.press("btn_share"));
		Assert.Contains("active=True", Player.show("Result_Manager"));

		float y = Run.pos("manga_scroll_item")[1];
		Player.drag(300, 300, 300, 600);
		// The manga follows the drag by its full 300 pixels.
		Assert.Equal(y + 300, Run.pos("manga_scroll_item")[1]);

		// After 77 comes 1.
		Run.press("btn_nextplay", 60);
		// qno counts from 0, so 0 is puzzle 1.
		Assert.Equal(0, gmDat.qno);
		Assert.Contains("active=True", Player.show("Game_Manager"));
	}

	[Fact]
	public void aSlowerTimeIsNoRecordAndBackGoesToTheSelectScreen(){
		Run.fresh();
		// A stored time of 1 is beaten by no real solve, so the new time is no record.
		gmDat.endPush(1, 1);
		libSave.otherdSet(gmDat.OTHERD_OPT_HAND_L, 1);
		// With the left hand chosen, only the left game layout is shown.
		left = true;
		startPuzzle();
		solve();
		Player.frames(60);

		Assert.False(gmDat.n_record);
		Assert.Equal(1, gmDat.pzlTimeGet(1));
		Assert.Contains("active=False", Player.show("res_com_newrecord"));
		Assert.Contains("active=True", Player.show("GO_UI_L"));
		Assert.Contains("active=False", Player.show("GO_UI_R"));

		Player.back();
		Player.frames(80);
		Assert.Contains("active=True", Player.show("Select_Manager"));
	}

	[Fact]
	public void everyThirdLeaveShowsAnInterstitialThatBlocksUntilClosed(){
		Run.fresh();
		left = false;
		startPuzzle();
		solve();
		Player.frames(60);
		Assert.DoesNotContain("interstitial", Run.press("btn_mng_sel", 80));

		Run.press("btn_start2", 200);
		solve();
		Player.frames(60);
		Assert.DoesNotContain("interstitial", Run.press("btn_nextplay", 200));

		solve();
		Player.frames(60);
		Assert.Contains("ads: interstitial open", Run.press("btn_mng_sel", 80));
		Assert.True(libAd.picInter());
		Assert.Contains("active=True", Player.show("Result_Manager"));
		// While the ad is open, scrolling and sharing do nothing.
		float y = Run.pos("manga_scroll_item")[1];
		Player.drag(300, 300, 300, 600);
		Assert.Equal(y, Run.pos("manga_scroll_item")[1]);
		Assert.DoesNotContain("OpenURL", Run.press("btn_share"));

		// Closing the ad lets the pending back to the select screen go on.
		Assert.Contains("ads: interstitial closed", Run.output(Player.close));
		Player.frames(80);
		Assert.Contains("active=True", Player.show("Select_Manager"));
		Assert.False(libAd.picInter());
	}

	[Fact]
	public void adsAndSoundRunFromTheStart(){
		string o = Run.output(() => Run.fresh());
		Assert.Contains("ads: initialize", o);
		// The default level 3 plays at volume 0.6.
		Assert.Contains("AudioSource play bgm loop volume 0.6", o);
		Assert.Contains("ads: banner shown", o);
		Assert.True(libAd.picBanner());

		foreach(gmDat.GMSE se in System.Enum.GetValues(typeof(gmDat.GMSE))){
			// OK_Y and OK_N use the sounds SE_OK1 and SE_OK2, and every other value uses the field
			// named after it.
			string name = typeof(ListAudio).GetField("SE_" + (se == gmDat.GMSE.OK_Y ? "OK1" : se == gmDat.GMSE.OK_N ? "OK2" : se.ToString())).GetValue(null).ToString();
			Assert.Equal("AudioSource play " + name + " volume 0.6\n", Run.output(() => gmDat.sePush(se)));
		}

		startPuzzle();
		Assert.Contains("active=True", Player.show("banner_hidden_onad"));
		Assert.Contains("active=False", Player.show("banner_hidden_noad"));
	}

}
