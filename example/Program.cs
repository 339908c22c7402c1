// Plays the engine's part for level 4: builds the level's objects from the game's classes, sets
// their fields as the scene's inspector would, and runs about a minute of frames through the
// stand-in engine, printing a line whenever the scripts change what it watches.
using System.Linq;
using UnityEngine;

static class Program {

	static T Add<T> (string name) where T : Component, new() {
		return new GameObject(name).AddComponent<T>();
	}

	static Transform Point (string name, float x, float y) {
		Transform point = new GameObject(name).transform;
		point.position = new Vector3(x, y, 0);
		return point;
	}

	static void Main () {
		GameObject car = new GameObject("Player") { tag = "Player" };
		car.AddComponent<Rigidbody2D>();
		Moving moving = car.AddComponent<Moving>();
		moving.move = 11;
		DecreaseSpeedlvl4 decrease = car.AddComponent<DecreaseSpeedlvl4>();
		decrease.Moving = moving;
		Jump jump = car.AddComponent<Jump>();
		ifupsidedownlvl4 upsideDown = car.AddComponent<ifupsidedownlvl4>();
		move_to2 arrival = car.AddComponent<move_to2>();
		shooting shoot = car.AddComponent<shooting>();

		GameObject smoke = new GameObject("Smoke");
		ParticleSystem particles = smoke.AddComponent<ParticleSystem>();
		SmokeControllerlvl4 smokeController = smoke.AddComponent<SmokeControllerlvl4>();
		smokeController.Moving = moving;
		smokeController.ifupsidedown = upsideDown;
		smokeController.Model1 = smoke;
		smoke.AddComponent<SMControllvl4>().SmokeController = smokeController;

		startMenu menu = Add<startMenu>("Menu");
		menu.start = Point("MenuStart", 0, 0);
		menu.play = Point("MenuPlay", 0, 20);
		menu.pause = Point("MenuPause", 0, 0);
		menu.dead = Point("MenuDead", 0, -20);
		menu.str = Add<StartButtons>("StartButton");
		menu.Pause = Add<Pause>("PauseButton");
		menu.pb = Add<PauseB>("ResumeButton");
		menu.Pause.pb = menu.pb;
		menu.pb.Pause = menu.Pause;
		DeadEndlvl4 deadEnd = Add<DeadEndlvl4>("DeadEnd");
		deadEnd.menu = menu;
		upsideDown.DeadEnd = deadEnd;

		GameObject camera = new GameObject("Main Camera") { tag = "MainCamera" };
		camera.transform.position = new Vector3(0, 5, -10);
		camera.AddComponent<Camera>();
		turret gun = camera.AddComponent<turret>();
		gun.fpc = new GameObject("Gun");

		ControlZombie2 zombies = Add<ControlZombie2>("ZombieControl");
		zombies.Moving = moving;
		zombies.shooting = shoot;
		zombies.turret = gun;
		zombies.zombie = new GameObject("Zombie");
		zombies.zombie.AddComponent<MovingZ>().move = -3;
		zombies.spawn = Point("ZombieSpawn", 300, 0);

		l timer = Add<l>("Timer");
		timer.DSpeed = decrease;
		timer.Moving = moving;
		timer.Jump = jump;
		timer.CZ = zombies;
		timer.upsd = upsideDown;
		timer.shooting = shoot;
		timer.turret = gun;
		timer.DE = deadEnd;
		timer.move_to = arrival;

		arrival.targetScript = moving;
		arrival.DeadEnd = deadEnd;
		arrival.Jump = jump;
		arrival.DS = decrease;
		arrival.CZ = zombies;
		arrival.shooting = shoot;

		string last = null;
		for (int frame = 0; frame < 65 * 60; frame++) {
			Engine.Frame();
			string labels = string.Join(" | ", GUI.items.Select(item => item.text.Replace("\n", " ")));
			int zombieCount = Engine.objects.Count(o => o.name == "Zombie(Clone)");
			string seen = "speed stage " + moving.move + ", smoke size " + particles.startSize + ", zombies " + zombieCount + ", countdown: " + (labels == "" ? "-" : labels);
			if (seen != last) System.Console.WriteLine(Time.time.ToString("00.00") + " s  " + seen);
			last = seen;
		}
	}
}
