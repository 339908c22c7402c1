/*
 * Tests for first-person walking and jumping from input axes and buttons, for which guide triggers
 * raise tutorial hints, and for what keeps the screen awake and what survives a level load.
 */
using UnityEngine;
using Xunit;

// First-person walking, tutorial hints, kept objects.
public class Player : Level {
	[Fact]
	public void The_walker_moves_where_it_faces_at_the_pushed_speed_and_jumps () {
		GameObject walker = Make("Walker");
		CharacterMotor motor = walker.AddComponent<CharacterMotor>();
		walker.AddComponent<FPSInputController>();
		// Turning 90° about y makes forward point along +x. Half a push for 1 s is expected to
		// travel maxSpeed / 4.
		walker.transform.rotation = Quaternion.Euler(0, 90, 0);
		Input.axes["Vertical"] = 0.5f;
		Engine.Run(1);
		Near(new Vector3(motor.maxSpeed / 4, 0, 0), walker.transform.position);
		Input.axes["Vertical"] = 0;
		// Holding Jump for 0.2 s lifts the walker above 0.5. Once the button is released, it is
		// back at exactly y = 0 within 2 s.
		Input.buttons.Add("Jump");
		Engine.Run(0.2f);
		Assert.True(walker.transform.position.y > 0.5f);
		Input.buttons.Clear();
		Engine.Run(2);
		Assert.Equal(0, walker.transform.position.y);
	}

	[Fact]
	public void Each_guide_raises_its_own_hint () {
		Tutorial tutorial = Add<Tutorial>("Player");
		// Plain "Guide" raises no hint; Guide2 and Guide5 raise their own.
		Enter(tutorial, Body("Guide"));
		Enter(tutorial, Body("Guide2"));
		Enter(tutorial, Body("Guide5"));
		Assert.False(tutorial.displaynow || tutorial.displaynow3 || tutorial.displaynow4);
		Assert.True(tutorial.displaynow2 && tutorial.displaynow5);
	}

	[Fact]
	public void The_screen_stays_awake_and_kept_objects_outlive_a_level_load () {
		ScreenNotTurnOff awake = Add<ScreenNotTurnOff>("Awake");
		dontdestroyonload kept = Add<dontdestroyonload>("Music");
		controlPedals pedals = Add<controlPedals>("Controls");
		pedals.pedals = Make("Pedals");
		Engine.Frame();
		Assert.Equal(SleepTimeout.NeverSleep, Screen.sleepTimeout);
		Assert.False(pedals.pedals.activeSelf);
		// The level changes at the end of the next frame. Awake and kept survive, and the pedal
		// controller is destroyed.
		Application.LoadLevel("chapter2");
		Engine.Frame();
		Assert.True(awake && kept);
		Assert.False(pedals);
	}
}
