using System;
using UnityEngine;
using Xunit;
using static Board;

public class PlayTests {

	[Theory]
	[InlineData(false)]
	[InlineData(true)]
	public void solvingThePuzzleRecordsTheTimeAndOpensTheResult(bool hand_left){
		startGame(hand_left);
		Assert.Contains(left ? "GO_UI_L/piece_temp_area" : "GO_UI_R/piece_temp_area", Player.show("piece_obj0"));

		solve();

		Assert.Contains("active=True", Player.show("Result_Manager"));
		Assert.True(gmDat.n_record);
		Assert.True(gmDat.time > 0);
		Assert.Equal(gmDat.time, gmDat.pzlTimeGet(1));
		Assert.False(gmDat.contFlg());
	}

	[Fact]
	public void piecesJoinWithinAQuarterPieceAndReturnIntoTheTray(){
		startGame(false);
		// A tray drag of 100 settles on one whole slot of 80.
		int first = 0;
		while(!inTray(first) || Math.Abs(at(first)[1] - 384) > 1){first++;}
		Player.drag(592, 784, 592, 684, 10);
		Player.frames(15);
		Assert.Equal(304, at(first)[1]);

		float[] g0 = goal(0);
		place(0, g0[0], g0[1]);
		Assert.Equal(g0, at(0));

		// 20 of 21 to the right still joins, and the piece snaps into line.
		string o = place(1, g0[0] + 84 + 20, g0[1]);
		Assert.Contains("play p_kuttuku", o);
		Assert.Equal(new[]{g0[0] + 84 + 20, g0[1]}, at(1));
		Assert.Equal(new[]{g0[0] + 20, g0[1]}, at(0));

		// 24 below is beyond the 23 of a quarter piece: it stays where dropped.
		o = place(6, g0[0], g0[1] + 92 + 24);
		Assert.DoesNotContain("p_kuttuku", o);
		Assert.Equal(new[]{g0[0], g0[1] + 92 + 24}, at(6));

		// The joined pair moves as one.
		float[] p = at(1);
		Player.drag(p[0], p[1], p[0] + 40, p[1] + 100 + LIFT, 20);
		Player.frames(15);
		Assert.Equal(new[]{g0[0] + 60, g0[1] + 100}, at(0));
		Assert.Equal(new[]{g0[0] + 144, g0[1] + 100}, at(1));

		// A pair is kept out of the tray; a lone piece dropped over it goes into the nearest slot.
		Player.drag(g0[0] + 144, g0[1] + 100, 640, g0[1] + 100 + LIFT, 20);
		Player.frames(15);
		Assert.False(inTray(1));
		Assert.True(at(1)[0] <= 544 - 42);
		Player.drag(g0[0], g0[1] + 92 + 24, 600, 624 + LIFT, 20);
		Player.frames(15);
		Assert.True(inTray(6));
		Assert.Equal(new[]{592f, 624f}, at(6));

		// Held still in the tray, a piece lifts; let go there, it keeps its own slot.
		int top = 0;
		while(!inTray(top) || Math.Abs(at(top)[1] - 384) > 1){top++;}
		o = Run.output(() => Player.drag(592, 384, 592, 384, 15));
		Assert.Contains("p_touch", o);
		Player.frames(15);
		Assert.Equal(new[]{592f, 384f}, at(top));

		// A press beside the tray after taking a piece takes nothing.
		takeOut(top);
		Player.drag(100, 384, 100, 384, 15);
		Player.frames(15);
		Assert.Equal(47 - 2, trayCount());
	}

	static int trayCount(){
		int c = 0;
		for(int n = 0; n < 48; n++){
			if(inTray(n)){c++;}
		}
		return c;
	}

	[Fact]
	public void theFourCornerGroupLocksOntoThePicture(){
		startGame(false);
		// Top row, right column and bottom row, off the picture by 10,30.
		int[] path = {0, 1, 2, 3, 4, 5, 11, 17, 23, 29, 35, 41, 47, 46, 45, 44, 43, 42};
		string o = "";
		foreach(int n in path){
			float[] g = goal(n);
			o = place(n, g[0] + 10, g[1] + 30);
		}
		Assert.Contains("st_chg 1->2", o);
		foreach(int n in path){Assert.Equal(goal(n), at(n));}

		// A piece joined to it locks too; the locked group can't be taken and lies behind the rest.
		float[] g6 = goal(6);
		place(6, g6[0] + 5, g6[1]);
		Assert.Equal(g6, at(6));
		Player.drag(g6[0], g6[1], 300, 500, 10);
		Player.frames(15);
		Assert.Equal(g6, at(6));

		float[] g20 = goal(20);
		place(20, g20[0] + 42, g20[1] + 46);
		Transform loose = GameObject.Find("piece_obj20").transform;
		Assert.True(GameObject.Find("piece_obj6").transform.GetSiblingIndex() < loose.GetSiblingIndex());
		Assert.True(GameObject.Find("piece_obj0").transform.GetSiblingIndex() < loose.GetSiblingIndex());
	}

	// The five timer digits as drawn, or as they should read for t frames.
	static string timer(){
		string s = "";
		for(int i = 1; i <= 5; i++){s += uiSprite("font1_tim" + i) + " ";}
		return s;
	}
	static string timer(int t){
		int[] d = {gmDat.GTIME_MINUTE(t) / 10, gmDat.GTIME_MINUTE(t) % 10, gmDat.GTIME_SECOND(t) / 10, gmDat.GTIME_SECOND(t) % 10, gmDat.GTIME_MS(t) / 10};
		string s = "";
		foreach(int n in d){s += "font1_" + n + " ";}
		return s;
	}

	[Fact]
	public void pauseMenuStopsTheTimerAndChangesSettingsLive(){
		startGame(false);
		takeOut(0);
		Player.frames(70);
		Run.press("btn_menu", 30);
		Assert.Contains("active=True", Player.show("pause_set"));
		Assert.Contains("alpha=0.5", Player.show("btn_hidden"));
		string t = timer();
		Player.frames(120);
		Assert.Equal(t, timer());

		Run.press("btn_next2");
		Assert.Contains("sprite=font3_4", Run.line("font_vol2", "pause_set/font_vol2"));
		Assert.Equal(0.8f, libSingle<libSound>.Instance.gameObject.GetComponent<AudioSource>().volume);

		// The hand side switches at once: the tray and the field move over.
		float x0 = at(0)[0];
		Run.press("btn_hand_l");
		left = true;
		Assert.Equal(x0 + 100, at(0)[0]);
		Assert.Contains("GO_UI_L/piece_temp_area", Player.show("piece_obj1") + Player.show("piece_obj2"));
		Assert.Contains("active=True", Run.line("btn_menu", "GO_UI_L/btn_menu"));

		Player.back();
		Player.frames(30);
		Assert.Contains("active=False", Player.show("pause_set"));
		t = timer();
		Player.frames(70);
		Assert.NotEqual(t, timer());

		// With two loose pieces on the field, the hide button comes alive.
		takeOut(1);
		Player.back();
		Player.frames(30);
		Assert.Contains("alpha=1", Player.show("btn_hidden"));
		Assert.Contains("name = piece_obj", Run.press("btn_hidden"));
		Run.press("btn_backp", 30);

		// Reselect and restart leave the game and forget the resume flag.
		Player.pause();
		Assert.True(gmDat.contFlg());
		Run.press("btn_menu", 30);
		Run.press("btn_restart", 60);
		Assert.False(gmDat.contFlg());
		Assert.True(inTray(0) && inTray(1));
		Player.frames(150);
		Player.pause();
		Run.press("btn_menu", 30);
		Run.press("btn_reselect", 60);
		Assert.False(gmDat.contFlg());
		Assert.Contains("active=True", Player.show("Select_Manager"));
	}

	[Fact]
	public void theGameResumesAfterItWasSentToTheBackground(){
		Run.fresh();
		left = false;
		startPuzzle("btn_next2");
		float[] g = goal(7);
		place(7, g[0], g[1]);
		g = goal(8);
		place(8, g[0], g[1]);
		takeOut(20);
		Player.frames(30);
		string[] before = new string[48];
		for(int n = 0; n < 48; n++){before[n] = Player.show("piece_obj" + n).Replace(".6,", ",").Replace(".6)", ")");}
		int saved = libSave.otherdGet(gmDat.OTHERD_CONT_GTIME);

		Player.pause();
		Player.start();
		// The tray glides onto its saved page in 0.1 s.
		Player.frames(10);
		Assert.Contains("active=True", Player.show("Game_Manager"));
		Assert.Equal(1, gmDat.qno);
		Assert.False(gmDat.contFlg());
		Assert.Contains("active=False", Player.show("GO_eft_start_R"));
		for(int n = 0; n < 48; n++){Assert.Equal(before[n], Player.show("piece_obj" + n));}
		// Digits that never changed keep the scene's own sprite, which placeholders lack.
		Assert.EndsWith(timer().Substring(4), timer(saved + 10));

		// The next start shows the title again.
		Player.start();
		Assert.Contains("active=True", Player.show("TItle_Manager"));
	}

	[Fact]
	public void aGameSentToTheBackgroundBeforeAnyMoveResumesWithAFullTray(){
		startGame(false);
		Player.pause();
		Player.start();
		Player.frame();
		for(int n = 0; n < 48; n++){Assert.True(inTray(n));}
	}

}
