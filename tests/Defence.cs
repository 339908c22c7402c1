/*
 * Tests for level 4's stop-and-defend phase and for the endings of the levels. The constructor
 * builds one shared scene: a car with movement, shooting, a move_to2 arrival script, a jump and a
 * speed decrease. It also builds a camera carrying the turret, a dead end with a menu, a zombie
 * controller that spawns at (30, 0), and an l component given references to all of these. Each
 * test then drives frames and sends contacts and input, and checks which components are enabled,
 * what GUI drew and where objects end up.
 */
using UnityEngine;
using Xunit;

// Stop and defend in level 4, and the level's end.
public class Defence : Level {
	GameObject car;
	Moving moving;
	shooting shoot;
	turret gun;
	DeadEndlvl4 dead;
	ControlZombie2 zombies;
	move_to2 arrival;
	l timer;

	public Defence () {
		car = Make("Player", "Player");
		moving = car.AddComponent<Moving>();
		shoot = car.AddComponent<shooting>();
		arrival = car.AddComponent<move_to2>();
		arrival.targetScript = moving;
		arrival.Jump = car.AddComponent<Jump>();
		arrival.DS = car.AddComponent<DecreaseSpeedlvl4>();
		arrival.DS.Moving = moving;
		arrival.shooting = shoot;
		// The camera is tagged MainCamera, the tag that Unity's Camera.main looks for.
		gun = Add<turret>("Camera", "MainCamera");
		AddTo<Camera>(gun);
		gun.fpc = Make("Gun");
		dead = Add<DeadEndlvl4>("DeadEnd");
		dead.menu = Menu();
		zombies = arrival.CZ = Add<ControlZombie2>("Zombies");
		zombies.Moving = moving;
		zombies.shooting = shoot;
		zombies.turret = gun;
		zombies.zombie = Make("Zombie");
		zombies.spawn = Point(30, 0);
		timer = Add<l>("Timer");
		timer.Moving = moving;
		timer.Jump = arrival.Jump;
		timer.CZ = zombies;
		timer.upsd = car.AddComponent<ifupsidedownlvl4>();
		timer.shooting = shoot;
		timer.turret = gun;
		timer.DE = dead;
		timer.move_to = arrival;
	}

	[Fact]
	public void While_the_car_stands_the_timer_counts_down_a_zombie_comes_and_the_revive_drives_on () {
		// The prefab speed of -4 shows that the spawned clone is a separate copy. Its move becomes
		// -1 on contact with the car, while the prefab keeps -4.
		MovingZ prefab = zombies.zombie.AddComponent<MovingZ>();
		prefab.move = -4;
		zombies.zombie.AddComponent<BoxCollider2D>();
		zombies.zombie.AddComponent<monsterchase>().mg = prefab;
		// One frame is expected to spawn exactly one copy, named with Unity's "(Clone)" suffix.
		Engine.Frame();
		Assert.Equal(1, Count("Zombie(Clone)"));
		GameObject zombie = GameObject.Find("Zombie(Clone)");
		Near(new Vector3(30, 0, 0), zombie.transform.position);
		// The zombie is the receiver here, so the collision with the car is sent to the clone's
		// own scripts.
		Hit(zombie.transform, car);
		Assert.Equal(-1, zombie.GetComponent<MovingZ>().move);
		Assert.Equal(-4, prefab.move);
		Assert.True(shoot.enabled && gun.enabled);
		Assert.False(arrival.Jump.enabled);
		// GUI draws the countdown text first and the instruction second.
		Assert.Equal("14", GUI.items[0].text);
		Assert.StartsWith("Shoot the coming dead", GUI.items[1].text);
		// After 15 s of standing, the car drives at 8 again, the jump returns, and the weapons and
		// the remaining-time display are off.
		Engine.Run(15);
		Assert.Equal(8, moving.move);
		Assert.True(arrival.Jump.enabled);
		Assert.False(shoot.enabled || gun.enabled || timer.showRemaining);
		Engine.Run(3);
		// The count is back at 15 and nothing is drawn once the car is driving.
		Assert.Equal(15, timer.theTimer);
		Assert.Empty(GUI.items);
		moving.move = 0;
		// After the car stops again, no new zombie appears within 1.5 s, but one does by 2.1 s,
		// and the weapons come back on.
		Engine.Run(1.5f);
		Assert.Equal(1, Count("Zombie(Clone)"));
		Engine.Run(0.6f);
		Assert.Equal(2, Count("Zombie(Clone)"));
		Assert.True(shoot.enabled && gun.enabled);
	}

	[Fact]
	public void The_timer_waits_while_the_car_lies_upside_down () {
		// Lying upside down keeps the count at 15 and draws nothing.
		timer.upsd.upsidedown = true;
		Engine.Run(1);
		Assert.Equal(15, timer.theTimer);
		Assert.Empty(GUI.items);
	}

	[Fact]
	public void A_zombie_reaching_the_car_ends_the_level_and_the_camera_moves_to_the_end () {
		CameraChase chase = AddTo<CameraChase>(gun);
		chase.target = car.transform;
		move_to_for_camera2 end = AddTo<move_to_for_camera2>(gun);
		end.move_to = arrival;
		end.CamChase = chase;
		end.target = Point(0, 0, -10);
		end.smooth = 10;
		end.Ammo = Make("Ammo");
		ShowButtons buttons = Add<ShowButtons>("Buttons");
		buttons.Model1 = Make("WinButtons");
		deadbeforewon early = Add<deadbeforewon>("Early");
		moving.move = 8;
		car.transform.position = new Vector3(10, 2, 0);
		Engine.Frame();
		Near(new Vector3(10.13f, 2, 0), gun.transform.position);
		Assert.False(buttons.Model1.activeSelf);
		Assert.True(early.gameObject.activeSelf);
		// The volume is muted first, so its return to 1 shows that the ending restores it.
		AudioListener.volume = 0;

		// Only the clone's name ends the level; a body named "Zombie" leaves gui false.
		Hit(arrival, Body("Zombie"));
		Assert.False(arrival.gui);
		Hit(arrival, Body("Zombie(Clone)"));
		Assert.True(arrival.gui);
		// One contact switches the spawner, arrival.DS and shooting off together.
		Assert.False(zombies.enabled || arrival.DS.enabled || shoot.enabled);
		moving.move = 0;
		Engine.Run(3);
		// A destroyed object converts to false, as in Unity, so this checks that the timer object
		// was removed.
		Assert.False(timer);
		Assert.False(chase.enabled || end.Ammo.activeSelf || early.gameObject.activeSelf);
		// Three seconds at smooth 10 bring the camera within 0.1 of (0, 0, -10).
		Near(end.target.position, gun.transform.position, 0.1f);
		Assert.True(buttons.Model1.activeSelf);
		Assert.Equal(1, AudioListener.volume);
	}

	[Fact]
	public void Other_levels_end_when_the_car_reaches_the_finish () {
		move_to finish = Add<move_to>("Finish");
		finish.targetScript = moving;
		finish.Jump = arrival.Jump;
		finish.target = Point(60, 0);
		ShowBtns buttons = Add<ShowBtns>("Buttons");
		buttons.move_to = Add<move_to>("Other");
		// The "Other" move_to is disabled, so only the finish drives what the buttons show.
		buttons.move_to.enabled = false;
		buttons.move_to2 = finish;
		buttons.Model1 = Make("Win");
		WinButtons win = Add<WinButtons>("Win2");
		win.Model1 = Make("Win2");
		win.Model1.SetActive(false);
		AudioListener.volume = 0;
		moving.move = 8;
		Engine.Frame();
		// While the car drives, Win2 is shown and jumping is allowed; stopping disables the jump.
		Assert.True(win.Model1.activeSelf && finish.Jump.enabled);
		Assert.False(buttons.Model1.activeSelf);
		Near(Vector3.zero, finish.transform.position);
		moving.move = 0;
		Engine.Frame();
		Assert.False(finish.Jump.enabled);
		// With the car stopped, the finish object moves 0.5 toward its target at (60, 0) in one
		// frame.
		Near(new Vector3(0.5f, 0, 0), finish.transform.position);
		Hit(finish, car);
		Engine.Frame();
		Assert.True(finish.gui && buttons.Model1.activeSelf);
		Assert.Equal(1, AudioListener.volume);
	}

	[Fact]
	public void The_weapons_aim_at_the_tap_and_fire () {
		// (1500, 540) is 540 px right of the centre of the 1920×1080 screen at the same height, so
		// the gun should point along +x.
		Input.mousePosition = new Vector3(960 + 540, 540, 0);
		Tap();
		Engine.Frame();
		Near(Vector3.right, gun.fpc.transform.rotation * Vector3.forward);

		turret2 aim = AddTo<turret2>(gun);
		GameObject weapon = Make("Weapon", "weapon");
		weapon.transform.position = new Vector3(0, -5, 0);
		Engine.Frame();
		// A touch in its Began phase aims the weapon that sits at (0, -5).
		Input.touches.Add(new Touch { phase = TouchPhase.Began });
		Engine.Frame();
		Near(new Vector3(0.7071f, 0.7071f, 0), weapon.transform.rotation * Vector3.forward);
		weapon.transform.rotation = Quaternion.identity;
		// From this cursor position, neither a touch nor a tap rotates the weapon.
		Input.mousePosition = new Vector3(100, 100, 0);
		Input.touches.Add(new Touch { phase = TouchPhase.Began });
		Tap();
		Engine.Frame();
		Assert.Equal(Quaternion.identity, weapon.transform.rotation);

		isShooting fire = Add<isShooting>("Gun2");
		fire.shot = Make("Bolt");
		fire.shotSpawn = Point(1, 1);
		// One shot per 0.5 s gives 2 bolts over 1 s.
		fire.fireRate = 0.5f;
		Engine.Run(1);
		Assert.Equal(2, Count("Bolt(Clone)"));
	}

	[Fact]
	public void A_bolt_flies_to_the_cursor_and_leaves_blood_dust_or_sparks () {
		gun.transform.position = new Vector3(0, 0, -10);
		// The cursor is 540 px right of and 540 px above the centre, a 45° heading, so speed 10
		// gives a velocity of (7.071, 7.071).
		Input.mousePosition = new Vector3(960 + 540, 540 + 540, 0);
		Mover bolt = Add<Mover>("Bolt");
		Rigidbody body = AddTo<Rigidbody>(bolt);
		AddTo<SpriteRenderer>(bolt);
		bolt.speed = 10;
		bolt.bloodPrefab = Make("Blood");
		bolt.dust = Make("Dust");
		bolt.sparks = Make("Sparks");
		Engine.Frame();
		Near(new Vector3(7.071f, 7.071f, 0), body.velocity);
		ContactPoint point = new ContactPoint { normal = Vector3.up };
		GameObject enemy = Make("Enemy", "bloodenemy");
		enemy.AddComponent<MeshCollider>();
		GameObject rock = Make("Rock");
		rock.AddComponent<MeshCollider>();
		// The four contacts are expected to leave one blood, one dust and two sparks in total, and
		// to destroy the bolt.
		bolt.gameObject.SendMessage("OnCollisionEnter", new Collision(enemy, point));
		bolt.gameObject.SendMessage("OnCollisionEnter", new Collision(rock, point));
		bolt.gameObject.SendMessage("OnCollisionEnter", new Collision(Add<Collider>("Box").gameObject, point));
		bolt.gameObject.SendMessage("OnTriggerEnter", Add<Collider>("Wall", "obsttrigger"));
		Engine.Frame();
		Assert.Equal(new[] { 1, 1, 2 }, new[] { Count("Blood(Clone)"), Count("Dust(Clone)"), Count("Sparks(Clone)") });
		Assert.False(bolt);
	}

	[Fact]
	public void The_player_turns_toward_the_enemy_as_it_comes_and_goes_and_sounds_play () {
		PlayerShooting player = Add<PlayerShooting>("Shooter");
		// The enemy at x = 5 is on the player's -x side, so turning toward it makes forward.x
		// negative.
		player.transform.position = new Vector3(10, 0, 0);
		Body("EnemyAlone").transform.position = new Vector3(5, 0, 0);
		Engine.Frame();
		// Entering a body that is not EnemyAlone leaves the rotation untouched.
		Enter(player, Body("Other"));
		Assert.Equal(Quaternion.identity, player.transform.rotation);
		Enter(player, GameObject.Find("EnemyAlone"));
		float turned = (player.transform.rotation * Vector3.forward).x;
		Assert.InRange(turned, -0.3f, -0.05f);
		// When the enemy leaves, the player turns further, to a smaller forward.x.
		Hit(player, GameObject.Find("EnemyAlone"), "OnTriggerExit2D");
		Assert.True((player.transform.rotation * Vector3.forward).x < turned);

		shootingSound1 sound = Add<shootingSound1>("Zombie");
		AudioSource source = AddTo<AudioSource>(sound);
		source.loop = true;
		Hit(sound, Body("Player"));
		Assert.True(source.isPlaying);
		// Looping stays on past 4.9 s and is off by 5.1 s after the player's contact.
		Engine.Run(4.9f);
		Assert.True(source.loop);
		Engine.Run(0.2f);
		Assert.False(source.loop);

		Revive2 revive = Add<Revive2>("Revive");
		Engine.Frame();
		Assert.Equal(15, revive.theTimer);
	}
}
