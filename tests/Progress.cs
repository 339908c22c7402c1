/*
 * Tests for saving and continuing progress through PlayerPrefs' "SavedLevel" key, and for starting
 * a new game. Each test seeds the key when needed, builds the menu objects, runs a frame, calls
 * the public methods and checks the key, the flags, model positions, active states and the loaded
 * chapter.
 */
using UnityEngine;
using Xunit;

// Saved progress and new game.
public class Progress : Level {
	/// <summary>
	/// One frame runs before any check so the component can read PlayerPrefs.
	/// </summary>
	SavingLevel Saving () {
		SavingLevel saving = Add<SavingLevel>("Saving");
		saving.Model1 = Make("Menu");
		saving.Model2 = Make("Continue");
		Engine.Frame();
		return saving;
	}

	[Fact]
	public void A_first_start_saves_level_0_and_continue_swaps_the_models () {
		SavingLevel saving = Saving();
		Assert.True(PlayerPrefs.HasKey("SavedLevel"));
		// With no key stored, the first start writes one and marks level 0. The Continue model is
		// pushed to z = -200.
		Assert.True(saving.levelReached0);
		Near(new Vector3(0, 0, -200), saving.Model2.transform.position);
		// At level 0, continuing swaps them: the menu goes to -200 and Continue to the origin.
		saving.LoadSavedLevel();
		Near(new Vector3(0, 0, -200), saving.Model1.transform.position);
		Near(Vector3.zero, saving.Model2.transform.position);
	}

	[Fact]
	public void Continue_loads_the_saved_chapter_up_to_8_and_nothing_past_it () {
		PlayerPrefs.SetInt("SavedLevel", 8);
		SavingLevel saving = Saving();
		Assert.True(saving.levelReached8);
		Assert.False(saving.levelReached0);
		// A saved 8 hides Continue and loads "chapter8" at the end of the next frame.
		saving.LoadSavedLevel();
		Assert.False(saving.Model2.activeSelf);
		Engine.Frame();
		Assert.Equal("chapter8", Application.loadedLevelName);

		Engine.Reset();
		PlayerPrefs.SetInt("SavedLevel", 9);
		saving = Saving();
		Assert.True(saving.levelReached9);
		// Past 8, nothing loads and Continue stays visible.
		saving.LoadSavedLevel();
		Engine.Frame();
		Assert.Equal("", Application.loadedLevelName);
		Assert.True(saving.Model2.activeSelf);
	}

	[Fact]
	public void New_game_resets_the_saved_level_and_swaps_the_menus () {
		// Seeded with 5, so the reset to 0 can be told apart from a default.
		PlayerPrefs.SetInt("SavedLevel", 5);
		k newGame = Add<k>("NewGame");
		newGame.Model1 = Make("Menu");
		newGame.Model2 = Make("Levels");
		Engine.Frame();
		Assert.False(newGame.Model2.activeSelf);
		newGame.NewGame();
		Assert.Equal(0, PlayerPrefs.GetInt("SavedLevel"));
		Assert.False(newGame.Model1.activeSelf);
		Assert.True(newGame.Model2.activeSelf);

		ifcontinueandnodata noData = Add<ifcontinueandnodata>("NoData");
		noData.Model1 = Make("Continue");
		noData.Model2 = Make("Warning");
		noData.Model3 = Make("Menu");
		// The menu starts at -200, and after one frame Continue is expected there too while the
		// warning is hidden.
		noData.Model3.transform.position = new Vector3(0, 0, -200);
		Engine.Frame();
		Near(new Vector3(0, 0, -200), noData.Model1.transform.position);
		Assert.False(noData.Model2.activeSelf);
		noData.NewGameOnContinue();
		Assert.False(noData.Model1.activeSelf);
		Assert.True(noData.Model2.activeSelf);
		// Back brings the menu to the origin.
		noData.Back();
		Near(Vector3.zero, noData.Model3.transform.position);
	}
}
