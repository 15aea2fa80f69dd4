/*
 * Drives the puzzle select screen from the title's start button and checks what it draws by
 * reading sprite names and flags from Player.show output. Each test starts from Run.fresh on
 * cleared save data and waits 80 frames after btn_start1. The first test seeds one record with
 * gmDat.endPush, then pages, enlarges and scrolls the manga, wraps, and starts a puzzle. The
 * others check a held arrow, a long swipe, and that the page survives leaving and returning.
 */
using UnityEngine;
using Xunit;

public class SelectTests {

	// The puzzle number and time drawn in the middle slot.
	static string middle(){
		string s = "";
		foreach(string nm in new[]{"font2_num1", "font2_num2", "font1_tim1", "font1_tim2", "font1_tim3", "font1_tim4", "font1_tim5"}){
			// Index 6 is the character after a six-letter prefix such as font2_, so a sprite named
			// font2_7 adds 7.
			s += Run.sprite(nm, "manga_set3/" + nm).Substring(6, 1);
		}
		return s;
	}

	[Fact]
	public void selectPagesShowsRecordsEnlargesAndStarts(){
		Run.fresh();
		gmDat.endPush(2, 3757);
		Run.press("btn_start1", 80);

		Assert.Equal("0199599", middle());
		Assert.Contains("active=True", Run.line("sel_lock", "manga_set3/sel_lock"));
		Assert.Contains("alpha=0.5", Player.show("btn_kakudai"));
		Assert.DoesNotContain("banner hidden", Run.press("btn_kakudai"));

		Assert.Contains("play slide", Run.press("btn_next2", 30));
		Assert.Equal("0201026", middle());
		Assert.Contains("active=False", Run.line("sel_lock", "manga_set3/sel_lock"));
		Assert.Contains("sprite=manga02_2", Run.line("manga_2", "manga_set3/manga_2"));
		Assert.Contains("sprite=mng_name_02", Run.line("mng_name", "manga_set3/mng_name"));

		// Enlarged, the manga scrolls; back closes it.
		Assert.Contains("banner hidden", Run.press("btn_kakudai"));
		Assert.Contains("sprite=manga02_1", Player.show("b_manga_1"));
		Player.drag(320, 600, 320, 300);
		Assert.Equal(180, Run.pos("manga_scroll_item")[1]);
		Assert.Contains("banner shown", Run.output(() => { Player.back(); Player.frames(12); }));

		// Arrows and swipes wrap between 1 and 77.
		Run.press("btn_prev2", 30);
		Run.press("btn_prev2", 30);
		// Two steps back from page 02 land on 77, so the first two digits wrap below 01.
		Assert.Equal("77", middle().Substring(0, 2));
		// Starting from 77, this leftward swipe ends on 02, crossing the wrap to 01.
		Player.drag(620, 400, -152, 400);
		Player.frames(2);
		Assert.Equal("02", middle().Substring(0, 2));

		Run.press("btn_start2", 80);
		Assert.Equal(1, gmDat.qno);
		Assert.Contains("active=True", Player.show("Game_Manager"));
	}

	[Fact]
	public void heldArrowKeepsSlidingAndLongSwipeStopsAtThreePages(){
		Run.fresh();
		Run.press("btn_start1", 80);
		float[] p = Run.pos("btn_next2");
		Player.drag(p[0], p[1], p[0], p[1], 60);
		Player.frames(30);
		Assert.Equal("05", middle().Substring(0, 2));

		Player.drag(10, 400, 1400, 400);
		Player.frames(2);
		Assert.Equal("02", middle().Substring(0, 2));
	}

	[Fact]
	public void backKeepsThePageForTheNextVisit(){
		Run.fresh();
		Run.press("btn_start1", 80);
		Run.press("btn_next2", 30);
		Run.press("btn_back2", 80);
		Assert.Contains("active=True", Player.show("TItle_Manager"));
		Run.press("btn_start1", 80);
		Assert.Equal("02", middle().Substring(0, 2));
	}

}
