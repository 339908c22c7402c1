/*
 * Tests zombie, monster and skeleton behaviour: walking, which names and tags kill each script,
 * death animations, blood effects and colliders turning into triggers or being removed. Shared
 * objects such as forblood link the death to the blood scripts.
 */
using UnityEngine;
using Xunit;

// Zombies, monsters and skeletons.
public class Zombies : Level {
	[Fact]
	public void Zombies_walk_die_on_the_car_and_bleed () {
		MovingZ walker = Add<MovingZ>("Zombie(Clone)");
		// A move of -2 is expected to carry the walker 2 units left in one second.
		walker.move = -2;
		Animation animation = AddTo<Animation>(walker);
		animatorZombieNormal zombie = AddTo<animatorZombieNormal>(walker);
		forblood hurt = AddTo<forblood>(walker);
		blood shown = Add<blood>("Blood");
		shown.forblood = hurt;
		shown.Model1 = Make("BloodModel");
		emitonce emitter = Add<emitonce>("Emitter");
		ParticleEmitter particles = AddTo<ParticleEmitter>(emitter);
		emitter.forblood = hurt;
		shown.emitonce = emitter;
		Engine.Run(1);
		Near(new Vector3(-2, 0, 0), walker.transform.position);
		// Before any hit the animation is playing, but no named clip has been started through it.
		Assert.True(animation.isPlaying && animation.played == null);
		Assert.False(shown.Model1.activeSelf);

		// A body named and tagged Player hitting the zombie starts Dying, clamped on its last
		// frame. Through the shared forblood, it also turns on the blood model, the emitter reload
		// and particle emission.
		GameObject car = Body("Player", "Player");
		Hit(zombie, car);
		Engine.Frame();
		Assert.Equal("Dying", animation.played);
		Assert.Equal(WrapMode.ClampForever, animation["Dying"].wrapMode);
		Assert.True(shown.Model1.activeSelf && emitter.reload && particles.emit);
		// Once the contact ends, 3.1 seconds is enough for all three blood effects to switch off
		// again.
		Hit(zombie, car, "OnCollisionExit2D");
		Engine.Run(3.1f);
		Assert.False(shown.Model1.activeSelf || emitter.reload || particles.emit);
	}

	[Fact]
	public void Each_zombie_dies_only_on_its_own_names_and_tags () {
		animatorZombieNormal normal = Add<animatorZombieNormal>("Zombie");
		animatorZbnormal2 second = Add<animatorZbnormal2>("Zombie2");
		forblood hurt = Add<forblood>("Hurt");
		// A name that kills one script does nothing to another: Zombie(Clone) kills neither second
		// nor hurt, and Ground does not kill normal.
		Hit(second, Body("Zombie(Clone)"));
		Hit(normal, Body("Ground"));
		Hit(hurt, Body("Zombie(Clone)"));
		Assert.False(normal.die || second.die || hurt.killedEnemy);
		Hit(normal, Body("Equip"));
		Hit(second, Body("Player"));
		Assert.True(normal.die && second.die);
		// die is reset so that the trigger check below proves the trigger itself sets it again.
		normal.die = false;
		// The body is named Arrow and tagged Bolt.
		Enter(normal, Body("Arrow", "Bolt"));
		Enter(hurt, Body("Arrow", "Bolt"));
		Assert.True(normal.die && hurt.killedEnemy);
		// killedEnemy is cleared again when the trigger exits.
		Hit(hurt, Body("Arrow", "Bolt"), "OnTriggerExit2D");
		Assert.False(hurt.killedEnemy);
	}

	[Fact]
	public void Monsters_chase_until_hit_and_zombies_pass_through_each_other () {
		MovingZ walker = Add<MovingZ>("Monster");
		walker.move = 3;
		BoxCollider2D box = AddTo<BoxCollider2D>(walker);
		monsterchase monster = AddTo<monsterchase>(walker);
		monster.mg = walker;
		Animator animator = AddTo<Animator>(walker);
		AddTo<playAnimation>(walker).mch = monster;
		Engine.Frame();
		Assert.Equal("run", animator.state);
		// A Rock contact leaves the monster alive, while objtree kills it. After one frame the
		// monster's collider is a trigger, its move is -1 and the animator is in die.
		Hit(monster, Body("Rock"));
		Assert.False(monster.die);
		Hit(monster, Body("objtree"));
		Engine.Frame();
		Assert.True(monster.die && box.isTrigger);
		Assert.Equal(-1, walker.move);
		Assert.Equal("die", animator.state);

		zombieController zombie = Add<zombieController>("Zombie(Clone)");
		BoxCollider2D body = AddTo<BoxCollider2D>(zombie);
		// Touching Player leaves the collider solid for 2 seconds. Touching another Zombie(Clone)
		// turns it into a trigger only after somewhere between 0.9 and 1.1 seconds.
		Hit(zombie, Body("Player"));
		Engine.Run(2);
		Assert.False(body.isTrigger);
		Hit(zombie, Body("Zombie(Clone)"));
		Engine.Run(0.9f);
		Assert.False(body.isTrigger);
		Engine.Run(0.2f);
		Assert.True(body.isTrigger);

		move_to_enemy enemy = Add<move_to_enemy>("Enemy");
		enemy.target = Point(10, 0);
		enemy.targetScript = Add<Moving>("Car");
		enemy.targetScript.move = 8;
		// While the car moves at 8, the enemy stays put. Once the car stops, one frame moves the
		// enemy 10 * 0.5 / 60, about 0.083: the 10-unit distance times 0.5 times a 1/60-second
		// frame.
		Engine.Frame();
		Near(Vector3.zero, enemy.transform.position);
		enemy.targetScript.move = 0;
		Engine.Frame();
		Near(new Vector3(10 * 0.5f / 60, 0, 0), enemy.transform.position, 0.001f);
	}

	[Fact]
	public void Skeletons_stand_up_when_the_car_passes_and_die_when_it_hits () {
		controlSceleton control = Add<controlSceleton>("Skeleton");
		Collider collider = AddTo<Collider>(control);
		Animation animation = AddTo<Animation>(control);
		AddTo<animationSkeletonStandUp>(control).cSceleton = control;
		Engine.Frame();
		// The stand-up clip is held at speed 0 until a Player collider enters the trigger.
		Assert.Equal(0, animation["StandUp01"].speed);
		// The trigger message is sent directly, carrying a collider on an object named Player.
		control.gameObject.SendMessage("OnTriggerEnter", Add<Collider>("Player"));
		Engine.Frame();
		Assert.Equal(1, animation["StandUp01"].speed);
		Assert.Equal(WrapMode.Once, animation["StandUp01"].wrapMode);
		Assert.Equal("Idle", animation.queued);
		Assert.False(control.StandUp);
		// A collision with Equip plays Death and removes the skeleton's collider.
		control.gameObject.SendMessage("OnCollisionEnter", new Collision(Make("Equip")));
		Engine.Frame();
		Assert.Equal("Death", animation.played);
		Assert.False(collider);

		ctrlcslt walker = Add<ctrlcslt>("Skeleton2");
		walker.m = AddTo<MovingZ>(walker);
		walker.m.move = 4;
		walker.move1 = -2;
		walker.moved = 1;
		Collider2D body = AddTo<BoxCollider2D>(walker);
		Animation walk = AddTo<Animation>(walker);
		AddTo<animsclt>(walker).cSceleton = walker;
		// The first frame stops the walker and its walk clip until it touches Ground. Ground then
		// applies move1 of -2 at normal clip speed.
		Engine.Frame();
		Assert.Equal(0, walker.m.move);
		Assert.Equal(0, walk["Walk01"].speed);
		Hit(walker, Body("Ground"));
		Engine.Frame();
		Assert.Equal(-2, walker.m.move);
		Assert.Equal(1, walk["Walk01"].speed);
		// Hitting Zombie(Clone) sets move to moved (1), clears go, removes the collider and plays
		// Death.
		Hit(walker, Body("Zombie(Clone)"));
		Engine.Frame();
		Assert.Equal(1, walker.m.move);
		Assert.False(walker.go || body);
		Assert.Equal("Death", walk.played);
	}
}
