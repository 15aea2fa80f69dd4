/*
 * Checks a first launch on cleared save data: the saved init flag, the default sound levels, the
 * title digits and the active title manager, then how a tall screen is scaled to the 640-wide
 * design.
 */
using UnityEngine;
using Xunit;

public class StartTests {

	[Fact]
	public void firstStartSavesDefaultsAndShowsTitle(){
		Run.fresh();

		Assert.Contains("data_init 1", System.IO.File.ReadAllText("PlayerPrefs.txt"));
		Assert.Equal(3, libSave.otherdGet(gmDat.OTHERD_SE));
		Assert.Equal(3, libSave.otherdGet(gmDat.OTHERD_BGM));
		Assert.False(gmDat.uiLeft());
		Assert.Contains("sprite=font2_7", Player.show("font2_ttl1"));
		Assert.Contains("sprite=font2_0", Player.show("font2_ply1"));
		Assert.Contains("sprite=font2_0", Player.show("font2_ply2"));
		Assert.Contains("active=True", Player.show("TItle_Manager"));

		// A tall screen keeps the width at 640 and stretches the height.
		Run.fresh(1080, 1920);
		Assert.Equal(640, libGame.gm_width);
		// 1920 × 640 / 1080 is about 1137.8, and 1137 is the expected height.
		Assert.Equal(1137, libGame.gm_height);
	}

}
