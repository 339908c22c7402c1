/*
 * Tests for breakable props. Each test builds a prop with the joints, bodies or colliders it
 * controls, sends contacts through Hit or Enter, runs a frame so destroys take effect, and checks
 * which parts survive or change. Most cases pair a contact that must leave the prop alone with one
 * that must break it.
 */
using UnityEngine;
using Xunit;

// Breakable props.
public class Props : Level {
	[Fact]
	public void Planks_and_ropes_break_free_when_hit () {
		// A Player contact leaves the plank held; only a body named breakPlank makes its body
		// dynamic and its collider a trigger.
		breakPlank trap = Add<breakPlank>("Trap");
		@break plank = Add<@break>("Plank");
		plank.bp = trap;
		Rigidbody2D body = AddTo<Rigidbody2D>(plank);
		body.isKinematic = true;
		BoxCollider2D box = AddTo<BoxCollider2D>(plank);
		Enter(trap, Body("Player"));
		Engine.Frame();
		Assert.True(body.isKinematic);
		Enter(trap, Body("breakPlank"));
		Engine.Frame();
		Assert.False(body.isKinematic);
		Assert.True(box.isTrigger);

		RopeTear rope = Add<RopeTear>("Rope");
		HingeJoint2D ropeHinge = AddTo<HingeJoint2D>(rope);
		// A Zombie leaves the rope's hinge in place; a Player removes it.
		Enter(rope, Body("Zombie"));
		Engine.Frame();
		Assert.True(ropeHinge);
		Enter(rope, Body("Player"));
		Engine.Frame();
		Assert.False(ropeHinge);
	}

	[Fact]
	public void Bolts_tear_the_joints_that_hold_planks () {
		// The name "Arrow" alone does not tear; it is the Bolt tag that counts.
		GameObject bolt = Body("Arrow", "Bolt");
		tearit tear = Add<tearit>("Tear");
		HingeJoint2D hinge = AddTo<HingeJoint2D>(tear);
		tear.plank = Make("Plank");
		SpringJoint2D spring = tear.plank.AddComponent<SpringJoint2D>();
		tearit3 tear3 = Add<tearit3>("Tear3");
		HingeJoint2D hinge3 = AddTo<HingeJoint2D>(tear3);
		tear3.plank = Make("Plank3");
		DistanceJoint2D distance = tear3.plank.AddComponent<DistanceJoint2D>();
		tearit4 tear4 = Add<tearit4>("Tear4");
		HingeJoint2D hinge4 = AddTo<HingeJoint2D>(tear4);
		tear4.plank = Make("Plank4");
		// After a bolt hit, the fourth plank's body turns dynamic and the walker's move drops to
		// 0.
		Rigidbody2D body4 = tear4.plank.AddComponent<Rigidbody2D>();
		body4.isKinematic = true;
		tear4.m = Add<MovingZ>("Walker");
		tear4.m.move = 3;
		tearit2 tear2 = Add<tearit2>("Tear2");
		Collider2D collider2 = AddTo<BoxCollider2D>(tear2);

		foreach (Component c in new Component[] { tear, tear3, tear4 })
			Enter(c, Body("Arrow"));
		// A Zombie leaves the second tear's collider; a Player-tagged car removes it.
		Hit(tear2, Body("Zombie"));
		Engine.Frame();
		Assert.True(hinge && spring && hinge3 && distance && hinge4 && collider2);
		foreach (Component c in new Component[] { tear, tear3, tear4 })
			Enter(c, bolt);
		Hit(tear2, Body("Car", "Player"));
		Engine.Frame();
		Assert.False(hinge || spring || hinge3 || distance || hinge4 || collider2);
		Assert.False(body4.isKinematic);
		Assert.Equal(0, tear4.m.move);
	}

	[Fact]
	public void The_saw_breaks_off_on_obstacles_but_not_on_ground_or_pickups () {
		HingeJoint2D holder = Add<HingeJoint2D>("holder");
		saw blade = Add<saw>("Saw");
		Collider2D edge = AddTo<BoxCollider2D>(blade);
		// Ground, ammotoget, Fuel and Items-tagged contacts leave the holder hinge. A Rock removes
		// it and turns the blade's edge into a trigger.
		foreach (string name in new[] { "Ground", "ammotoget", "Fuel" })
			Hit(blade, Body(name));
		Hit(blade, Body("Coin", "Items"));
		Engine.Frame();
		Assert.True(holder);
		Hit(blade, Body("Rock"));
		Engine.Frame();
		Assert.False(holder);
		Assert.True(edge.isTrigger);

		// A fresh hinge goes onto the same holder object for the second saw.
		holder = AddTo<HingeJoint2D>(holder);
		saw2 blade2 = Add<saw2>("Saw2");
		Collider2D edge2 = AddTo<BoxCollider2D>(blade2);
		// With collisions at 2, a Player and a Rock contact still leave the holder, and the
		// following Tree contact breaks it.
		blade2.collisions = 2;
		Hit(blade2, Body("Player"));
		Hit(blade2, Body("Rock"));
		Engine.Frame();
		Assert.True(holder);
		Hit(blade2, Body("Tree"));
		Engine.Frame();
		Assert.False(holder);
		Assert.True(edge2.isTrigger);
	}

	[Fact]
	public void Torches_and_trees_tip_over_then_let_things_pass () {
		torchController torch = Add<torchController>("Torch");
		Rigidbody2D torchBody = AddTo<Rigidbody2D>(torch);
		PolygonCollider2D torchShape = AddTo<PolygonCollider2D>(torch);
		treeController tree = Add<treeController>("Tree");
		Rigidbody2D treeBody = AddTo<Rigidbody2D>(tree);
		PolygonCollider2D treeShape = AddTo<PolygonCollider2D>(tree);
		Engine.Frame();
		// After a frame, both bodies have a fixed angle; contact frees them at once.
		Assert.True(torchBody.fixedAngle && treeBody.fixedAngle);
		Hit(torch, Body("Player"));
		Hit(tree, Body("Zombie(Clone)"));
		Assert.False(torchBody.fixedAngle || treeBody.fixedAngle || treeShape.isTrigger);
		Engine.Frame();
		// The tree's shape turns into a trigger after one frame. The torch's does so only between
		// 2.9 s and 3.1 s.
		Assert.True(treeShape.isTrigger);
		Engine.Run(2.9f);
		Assert.False(torchShape.isTrigger);
		Engine.Run(0.2f);
		Assert.True(torchShape.isTrigger);

		torchController torch2 = Add<torchController>("Torch2");
		AddTo<Rigidbody2D>(torch2);
		PolygonCollider2D torch2Shape = AddTo<PolygonCollider2D>(torch2);
		Hit(torch2, Body("Arrow", "Bolt"));
		// A Bolt-tagged hit makes the torch a trigger at once, with no frame.
		Assert.True(torch2Shape.isTrigger);
	}

	[Fact]
	public void Textures_break_on_their_name_and_under_ground_the_car_passes_the_ground () {
		TextureDestroy wall = Add<TextureDestroy>("Wall");
		TextureDestroy2 glass = Add<TextureDestroy2>("Glass");
		Hit(wall, Body("Player"));
		Enter(glass, Body("Player"));
		Engine.Frame();
		Assert.True(wall && glass);
		// Only a body named TextureDestroy breaks either texture.
		Hit(wall, Body("TextureDestroy"));
		Enter(glass, Body("TextureDestroy"));
		Engine.Frame();
		Assert.False(wall || glass);

		underGround wheel = Add<underGround>("Wheel");
		ignoreCollision ignore = AddTo<ignoreCollision>(wheel);
		AddTo<BoxCollider2D>(wheel);
		ignore.uG = wheel;
		ignore.Ground = Body("Ground");
		ignore.Ground2 = Body("Ground2");
		ignore.Ground3 = Body("Ground3");
		Hit(wheel, Body("Ground"), "OnTriggerStay2D");
		Engine.Frame();
		Assert.Empty(Physics2D.ignored);
		// A Stay contact named underGround ignores collisions with all three grounds. The third
		// pair has Ground3's collider first.
		Hit(wheel, Body("underGround"), "OnTriggerStay2D");
		Engine.Frame();
		Assert.Equal(3, Physics2D.ignored.Count);
		Assert.Same(ignore.Ground3.GetComponent<Collider2D>(), Physics2D.ignored[2][0]);

		activateea armor = Add<activateea>("Pickup");
		armor.ea = Make("Armor");
		Engine.Frame();
		Assert.False(armor.ea.activeSelf);
		Enter(armor, Body("Player"));
		Assert.False(armor.ea.activeSelf);
		// A body named "Player" does not switch the armor on; a Player-tagged car does.
		Enter(armor, Body("Car", "Player"));
		Assert.True(armor.ea.activeSelf);
	}
}
