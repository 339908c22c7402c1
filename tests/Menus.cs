/*
 * Tests for the start menu's sliding and time control, for page turning, the back button, the menu
 * effect, and the intro's fade and timed level load. Each test builds the objects involved, clicks
 * buttons through OnMouseDown or calls their methods directly, runs the engine and checks
 * positions, active flags, time scale, colours and the loaded level name.
 */
using UnityEngine;
using Xunit;

// The in-level menu, the menu pages and the intro.
public class Menus : Level {
	[Fact]
	public void The_menu_slides_to_start_play_pause_and_back_with_time_stopped_and_running () {
		startMenu menu = Menu();
		// Starting 50 to the left shows that the menu slides to its start stop within 0.5 in 3 s.
		menu.transform.position = new Vector3(-50, 0, 0);
		Engine.Run(3);
		Near(menu.start.position, menu.transform.position, 0.5f);
		Click(menu.str);
		Engine.Run(3);
		Near(menu.play.position, menu.transform.position, 0.5f);
		Click(menu.Pause);
		Engine.Run(3);
		// Pausing sets the time scale to 0; resuming puts it back to 1.
		Assert.Equal(0, Time.timeScale);
		Near(menu.pause.position, menu.transform.position, 0.5f);
		Click(menu.pb);
		Engine.Run(3);
		Assert.Equal(1, Time.timeScale);
		Near(menu.play.position, menu.transform.position, 0.5f);
	}

	[Fact]
	public void Pages_turn_only_on_their_own_buttons_and_back_hides_about () {
		nextpage next = Add<nextpage>("nextpage");
		next.Label = Make("Page1");
		next.Label2 = Make("Page2");
		prevpage prev = Add<prevpage>("prevpage");
		prev.Label = next.Label;
		prev.Label2 = next.Label2;
		nextpage other = Add<nextpage>("Other");
		other.Label = next.Label;
		other.Label2 = next.Label2;
		Engine.Frame();
		// This object has the same pages but is not named "nextpage", and clicking it changes
		// nothing.
		Click(other);
		Assert.True(next.Label.activeSelf);
		Click(next);
		Assert.False(next.Label.activeSelf);
		Assert.True(next.Label2.activeSelf);
		Click(prev);
		Assert.True(next.Label.activeSelf);
		Assert.False(next.Label2.activeSelf);

		backb back = Add<backb>("Back");
		back.About = Make("About");
		back.back();
		Assert.False(back.About.activeSelf);
	}

	[Fact]
	public void The_menu_shows_one_effect_of_three () {
		menuEffectController effects = Add<menuEffectController>("Effects");
		effects.effect1 = Make("Effect1");
		effects.effect2 = Make("Effect2");
		effects.effect3 = Make("Effect3");
		Engine.Run(1);
		// Any one of the three effects may be the one shown, but only one.
		int shown = (effects.effect1.activeSelf ? 1 : 0) + (effects.effect2.activeSelf ? 1 : 0) + (effects.effect3.activeSelf ? 1 : 0);
		Assert.Equal(1, shown);
	}

	[Fact]
	public void The_intro_plays_sound_shows_the_button_and_a_click_loads_the_game () {
		screenfade intro = Add<screenfade>("Intro");
		AudioSource sound = AddTo<AudioSource>(intro);
		sound.enabled = false;
		intro.button = Make("Button");
		intro.button.SetActive(false);
		// With time 2, sound is on by 1.1 s while the button stays hidden; the button shows by 3.1
		// s.
		intro.time = 2;
		Engine.Run(1.1f);
		Assert.True(sound.enabled);
		Assert.False(intro.button.activeSelf);
		Engine.Run(2);
		Assert.True(intro.button.activeSelf);
		Tap();
		// LoadLevel applies at the end of a frame, and the load comes between 1.4 s and 1.6 s
		// after the tap.
		Engine.Run(1.4f);
		Assert.Equal("", Application.loadedLevelName);
		Engine.Run(0.2f);
		Assert.Equal("Game", Application.loadedLevelName);
	}

	[Fact]
	public void Intro_images_fill_the_camera_view_and_the_fade_clears_then_hides () {
		Camera camera = Add<Camera>("Camera", "MainCamera");
		SpriteRenderer image = Add<SpriteRenderer>("Image");
		image.sprite = new Sprite { bounds = new Bounds { size = new Vector3(2, 5, 0) } };
		AddTo<imagefade>(image);
		Engine.Frame();
		// A view 10 units high and 10 × 1920/1080 ≈ 17.78 wide, over a 2×5 sprite, gives a scale
		// of x ≈ 8.89, y = 2, z = 1.
		Near(new Vector3(10 * 1920 / 1080f / 2, 2, 1), image.transform.localScale);

		GUITexture black = Add<GUITexture>("Fade");
		black.color = Color.black;
		AddTo<ifdie>(black);
		// The inset covers the whole screen as soon as the component is added, with no frame run.
		Assert.Equal(new Rect(0, 0, 1920, 1080), black.pixelInset);
		Engine.Run(0.5f);
		Assert.True(black.enabled);
		// Half a second in, the fade is partway; by 5.5 s the alpha is 0 and the texture is
		// disabled.
		Assert.InRange(black.color.a, 0.1f, 0.9f);
		Engine.Run(5);
		Assert.False(black.enabled);
		Assert.Equal(0, black.color.a);
	}
}
