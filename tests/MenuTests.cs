using UnityEngine;
using Xunit;

public class MenuTests {

	[Fact]
	public void titleButtonsOpenTheirScreensAndLinks(){
		Run.fresh();

		string tap = Run.output(() => Player.tap("btn_tutorial"));
		Assert.Contains("play ok1", tap);
		Assert.Contains("color=0.6,0.6,0.6", Player.show("btn_tutorial"));
		// The link opens only after the button's delay, and the button stays dimmed to 0.6 until
		// then; twelve frames cover it.
		Assert.Contains("OpenURL http://studio.example/tuto/catjigsaw/", Run.output(() => Player.frames(12)));
		Assert.Contains("color=1,1,1", Player.show("btn_tutorial"));
		Assert.Contains("OpenURL http://studio.example/", Run.press("btn_rkg"));
		Assert.Contains("OpenURL http://studio.example/", Run.press("dalvodex"));
		Assert.Contains("active=True", Player.show("TItle_Manager"));

		// The 80 frames let the screen change finish before its manager is checked.
		Run.press("btn_option", 80);
		Assert.Contains("active=True", Player.show("Option_Manager"));
		Player.back();
		// The 70 frames let the return to the title finish before the next press.
		Player.frames(70);
		Run.press("btn_start1", 80);
		Assert.Contains("active=True", Player.show("Select_Manager"));
	}

	[Fact]
	public void titleBackQuitsAndSaves(){
		Run.fresh();
		// This value is set just before back so that the saved file can show it was written on
		// quit.
		libSave.otherdSet(gmDat.OTHERD_OPT_HAND_L, 1);
		Player.back();
		// The program has ended: no frame runs any more.
		Run.press("btn_option", 80);
		Assert.StartsWith("no object", Player.show("Option_Manager"));
		Assert.Contains("other_data2 1", System.IO.File.ReadAllText("PlayerPrefs.txt"));
	}

	[Fact]
	public void optionLevelsStopAtLimitsAndSurviveARestart(){
		Run.fresh();
		Run.press("btn_option", 80);
		AudioSource bgm = libSingle<libSound>.Instance.gameObject.GetComponent<AudioSource>();

		// From the default level 3, two presses reach the top level 5, where the arrow dims and a
		// third press plays nothing.
		Run.press("btn_next1");
		Run.press("btn_next1");
		Assert.Contains("sprite=font3_5", Player.show("font_vol1"));
		Assert.Contains("alpha=0.5", Player.show("btn_next1"));
		Assert.DoesNotContain("play", Run.press("btn_next1"));
		// The next sound is heard at the new level.
		Assert.Contains("play ok2 volume 1", Run.press("btn_prev1"));
		// The saved level changes with each press, not only when leaving the screen.
		Assert.Equal(4, libSave.otherdGet(gmDat.OTHERD_SE));

		// Three presses take the music from 3 to 0, which mutes the source and dims the left
		// arrow.
		Run.press("btn_prev2");
		Run.press("btn_prev2");
		Run.press("btn_prev2");
		Assert.Equal(0f, bgm.volume);
		Assert.Contains("sprite=font3_0", Player.show("font_vol2"));
		Assert.Contains("alpha=0.5", Player.show("btn_prev2"));
		Assert.DoesNotContain("play", Run.press("btn_prev2"));
		Assert.Contains("alpha=1", Player.show("btn_next2"));

		// Only the side not in use can be chosen.
		Run.press("btn_hand_r");
		Assert.Contains("active=True", Player.show("opt_check_r"));
		Run.press("btn_hand_l");
		Assert.Contains("active=True", Player.show("opt_check_l"));
		Assert.Contains("active=False", Player.show("opt_check_r"));

		// A restart reloads the levels and the hand from the saved prefs.
		Player.quit();
		Player.start();
		Run.press("btn_option", 80);
		Assert.Contains("sprite=font3_4", Player.show("font_vol1"));
		Assert.Contains("sprite=font3_0", Player.show("font_vol2"));
		Assert.Contains("active=True", Player.show("opt_check_l"));
		Assert.Equal(0f, libSingle<libSound>.Instance.gameObject.GetComponent<AudioSource>().volume);

		Assert.Contains("play back", Run.press("btn_back1", 50));
		Assert.Contains("active=True", Player.show("TItle_Manager"));
	}

}
