/*
 * Tests for the car's scripts. The constructor runs after Level's has reset the engine, so each
 * test starts with a fresh object named and tagged Player. Each test adds the components it needs,
 * wires their references by hand, advances the engine with Run or Frame, and sends contacts
 * through Hit. It then checks position, fuel, velocity, rotation, smoke sizes, time scale and the
 * dead-end state.
 */
using UnityEngine;
using Xunit;

// Driving and fuel, engine trouble and smoke, the crash.
public class Car : Level {
	readonly GameObject car;

	public Car () { car = Make("Player", "Player"); }

	[Fact]
	public void The_car_drives_at_its_stage_burns_fuel_stops_when_empty_and_refills () {
		Moving moving = car.AddComponent<Moving>();
		// At move 11, one Run(1) is expected to carry the car from the origin to x = 11.
		moving.move = 11;
		fuelDisplay bar = Add<fuelDisplay>("FuelBar");
		fuel tank = car.AddComponent<fuel>();
		// The tank and the wheels share one display, so a pickup through either one refills the
		// same bar.
		tank.fd = bar;
		tank.revive = Add<Revive2>("Revive");
		fuelw wheels = Add<fuelw>("Wheels");
		wheels.fd = bar;
		Engine.Run(1);
		Near(new Vector3(11, 0, 0), car.transform.position);
		// The third argument is a precision, so the comparison is to three decimals.
		Assert.Equal(0.97f, bar.fuel, 3);
		// GUI.items holds items in draw order. Item 0 is the fixed 60×20 frame and item 1 the
		// fill, whose width follows the fuel: 60 × 0.97 ≈ 58.2, compared to one decimal.
		Assert.Equal(new Rect(1520, 930, 60, 20), GUI.items[0].rect);
		Assert.Equal(60 * bar.fuel, GUI.items[1].rect.width, 1);

		// An almost empty bar runs dry during the next second, which should set move to 0.
		bar.fuel = 0.01f;
		Engine.Run(1);
		Assert.Equal(0, moving.move);
		Hit(tank, Body("Fuel"));
		Assert.Equal(1, bar.fuel);
		bar.fuel = 0.5f;
		// The bar is lowered first, so the second refill is seen on its own and not as a leftover
		// from the tank's.
		Hit(wheels, Body("Fuel"));
		Assert.Equal(1, bar.fuel);
	}

	[Fact]
	public void A_tap_jumps_only_while_Jump_is_enabled () {
		Rigidbody2D body = car.AddComponent<Rigidbody2D>();
		Jump jump = car.AddComponent<Jump>();
		body.velocity = new Vector2(5, -1);
		// Tap marks mouse button 0 as pressed for a single frame, so each tap needs its own Frame.
		// The jump keeps x at 5 and replaces y.
		Tap();
		Engine.Frame();
		Assert.Equal(new Vector2(5, jump.jumpSpeed), body.velocity);
		body.velocity = new Vector2(5, -1);
		jump.enabled = false;
		Tap();
		Engine.Frame();
		Assert.Equal(new Vector2(5, -1), body.velocity);
	}

	[Fact]
	public void In_the_air_the_gyroscope_tilts_the_car_and_the_wheels_turn () {
		grounded wheels = Add<grounded>("Wheels", "wheels");
		gyroscope tilt = car.AddComponent<gyroscope>();
		wheelrotator rotator = Add<wheelrotator>("Wheel");
		// Sixty degrees per second in radians. The 6 degrees checked later equal 0.1 s at that
		// rate, so the tilt starts only once the car counts as airborne.
		Input.gyro.rotationRate = new Vector3(0, 0, 60 / Mathf.Rad2Deg);
		// The y of 180 must survive the tilt; only z is expected to change.
		car.transform.eulerAngles = new Vector3(0, 180, 0);
		GameObject ground = Body("Ground");
		// Leaving the ground does not make inAir true at once. It is still false after 0.4 s and
		// true after 0.6 s.
		Hit(wheels, ground, "OnCollisionExit2D");
		Engine.Run(0.4f);
		Assert.False(wheels.inAir);
		Near(new Vector3(0, 180, 0), car.transform.eulerAngles);
		Engine.Run(0.2f);
		Assert.True(wheels.inAir);
		Near(new Vector3(0, 180, 6), car.transform.eulerAngles);
		Assert.Equal(6, rotator.transform.eulerAngles.y, 1);
		// A ramp contact is not a landing; only a Stay contact with Ground clears inAir.
		Hit(wheels, Body("Ramp"));
		Assert.True(wheels.inAir);
		Hit(wheels, ground, "OnCollisionStay2D");
		Assert.False(wheels.inAir);
	}

	[Fact]
	public void The_engine_fails_stage_by_stage_and_the_smoke_grows_with_each () {
		Moving moving = car.AddComponent<Moving>();
		moving.move = 11;
		DecreaseSpeedlvl4 decrease = car.AddComponent<DecreaseSpeedlvl4>();
		decrease.Moving = moving;
		decrease.interval = 1;
		ifupsidedownlvl4 upsd4 = car.AddComponent<ifupsidedownlvl4>();
		ifupsidedown upsd = car.AddComponent<ifupsidedown>();
		ParticleSystem smoke4 = Add<ParticleSystem>("Smoke4");
		SmokeControllerlvl4 control4 = AddTo<SmokeControllerlvl4>(smoke4);
		control4.Moving = moving;
		control4.ifupsidedown = upsd4;
		AddTo<SMControllvl4>(smoke4).SmokeController = control4;
		ParticleSystem smoke = Add<ParticleSystem>("Smoke");
		// Starting at 7 shows that the controller sets the size, which is 0 after the first half
		// second.
		smoke.startSize = 7;
		SmokeController control = AddTo<SmokeController>(smoke);
		control.Moving = moving;
		control.ifupsidedown = upsd;
		AddTo<SMControl>(smoke).SmokeController = control;
		ParticleSystem smoke2 = Add<ParticleSystem>("Smoke2");
		Smoke2Controller control2 = AddTo<Smoke2Controller>(smoke2);
		control2.Moving = moving;
		control2.ifupsidedown = upsd;
		control2.Model1 = smoke2.gameObject;
		ParticleSystem smoke24 = Add<ParticleSystem>("Smoke2lvl4");
		Smoke2Controllerlvl4 control24 = AddTo<Smoke2Controllerlvl4>(smoke24);
		control24.Moving = moving;
		control24.ifupsidedown = upsd4;
		control24.Model1 = smoke24.gameObject;
		smoke24.startSize = 7;

		Engine.Run(0.5f);
		Assert.Equal(0, smoke.startSize);
		// With interval 1, each Run(1) is one stage: move steps 11→10→9→8, then drops to 0 and
		// stays there. The smoke follows with 3, 4, 5 and holds at 5.
		int[] stages = { 10, 9, 8, 0, 0 };
		float[] sizes = { 3, 4, 5, 5, 5 };
		for (int i = 0; i < stages.Length; i++) {
			Engine.Run(1);
			Assert.Equal(stages[i], moving.move);
			Assert.Equal(sizes[i], smoke4.startSize);
			Assert.Equal(sizes[i], smoke.startSize);
		}
		// Ramp contact alone raises both smokes to 9 before upsidedown is set. The second smokes
		// stay at 0 until it is set.
		Hit(upsd4, Body("Ramp"));
		Hit(upsd, Body("Ramp"));
		Engine.Frame();
		Assert.Equal(9, smoke4.startSize);
		Assert.Equal(9, smoke.startSize);
		Assert.Equal(1.3f, smoke.startLifetime);
		Assert.Equal(0, smoke2.startSize + smoke24.startSize);
		upsd.upsidedown = upsd4.upsidedown = true;
		Engine.Frame();
		Assert.Equal(9, smoke2.startSize);
		Assert.Equal(9, smoke24.startSize);
		// From 8, one interval of 1.1 s reaches 0, the same step as in the table.
		moving.move = 8;
		Engine.Run(1.1f);
		Assert.Equal(0, moving.move);
	}


	[Fact]
	public void Landing_upside_down_on_the_ground_brings_the_dead_menu_and_stops_time () {
		startMenu menu = Menu();
		DeadEndlvl4 dead = Add<DeadEndlvl4>("DeadEnd");
		dead.menu = menu;
		ifupsidedownlvl4 upsd = car.AddComponent<ifupsidedownlvl4>();
		upsd.DeadEnd = dead;
		// The start button is clicked first, so the menu is in play before the crash.
		Click(menu.str);
		Engine.Frame();
		Hit(upsd, Body("Ground"));
		Engine.Frame();
		Assert.False(dead.Dead);
		Assert.Equal(1, Time.timeScale);
		car.transform.rotation = Quaternion.Euler(0, 0, 180);
		Hit(upsd, Body("Ground"));
		// Three seconds let the menu slide to its dead point within 0.5.
		Engine.Run(3);
		Assert.True(dead.Dead && upsd.upsidedown && menu.dd);
		Assert.Equal(0, Time.timeScale);
		Near(menu.dead.position, menu.transform.position, 0.5f);
	}

	[Fact]
	public void Each_level_crashes_through_its_own_dead_end_and_level_4_also_when_tipping_on_the_ground () {
		startMenu menu = Menu();
		DeadEnd dead = Add<DeadEnd>("DeadEnd");
		dead.menu = menu;
		ifupsidedown upsd = car.AddComponent<ifupsidedown>();
		upsd.DeadEnd = dead;
		// A 120° roll, short of fully inverted, is enough for the first-level detector.
		car.transform.rotation = Quaternion.Euler(0, 0, 120);
		Hit(upsd, Body("Ground"));
		Engine.Frame();
		Assert.True(dead.Dead && menu.dd);

		DeadEndlvl4 dead4 = Add<DeadEndlvl4>("DeadEnd4");
		dead4.menu = menu;
		ifupsidedownlvl4 upsd4 = car.AddComponent<ifupsidedownlvl4>();
		upsd4.DeadEnd = dead4;
		// No Frame follows: the Stay message on its own sets Dead and upsidedown.
		Hit(upsd4, Body("Ground"), "OnCollisionStay2D");
		Assert.True(dead4.Dead && upsd4.upsidedown);
	}
}
