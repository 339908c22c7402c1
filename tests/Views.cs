/*
 * Tests camera followers, chase and look-at scripts and the scenery motion scripts by placing them
 * in a scene and stepping frames or whole seconds. Positions, rotations and texture offsets are
 * then compared with values derived from the speeds set in each test.
 */
using UnityEngine;
using Xunit;

// Cameras and scenery.
public class Views : Level {
	[Fact]
	public void Cameras_follow_the_car_and_its_target () {
		Moving moving = Add<Moving>("Player", "Player");
		Transform main = Point(10, 5);
		followcamera follow = Add<followcamera>("Background");
		follow.maincamera = main;
		follow.Moving = moving;
		followcameralvl7 follow7 = Add<followcameralvl7>("Background7");
		follow7.maincamera = main;
		follow7.speed = 0.5f;
		CameraChase chase = Add<CameraChase>("Camera");
		chase.transform.position = new Vector3(0, 0, -10);
		chase.target = moving.transform;
		moving.transform.position = new Vector3(3, 4, 0);
		SmoothLookAt look = Add<SmoothLookAt>("Look");
		look.target = Point(0, 0, 10);
		// The look transform starts at yaw 90 with its target straight ahead along z. One smoothed
		// frame is expected to leave yaw near 81, a partial turn rather than a snap.
		look.transform.rotation = Quaternion.Euler(0, 90, 0);
		Engine.Frame();
		Assert.Equal(81, look.transform.eulerAngles.y, 0);
		// With smoothing off, the one-second run below is expected to leave the look transform
		// facing exactly forward.
		look.smooth = false;
		// Chase takes the target's x and y (3, 4) and keeps its own z of -10.
		Near(new Vector3(3, 4, -10), chase.transform.position);
		Near(Vector3.zero, follow.transform.position);
		Near(Vector3.zero, follow7.transform.position);
		// With move 9, follow lands at x 10 and follow7 at x 5, which matches follow7's speed of
		// 0.5 applied to the main camera's x of 10. Both share y 45 and z 30.
		moving.move = 9;
		Engine.Frame();
		Near(new Vector3(10, 45, 30), follow.transform.position);
		Near(new Vector3(5, 45, 30), follow7.transform.position);

		SCS clouds = Add<SCS>("Clouds");
		clouds.Player = moving.transform;
		clouds.CloudsSpeed = 30;
		clouds.transform.position = new Vector3(0, 7, 0);
		CameraFlyScript fly = Add<CameraFlyScript>("Fly");
		controlcamera control = Add<controlcamera>("Control");
		control.cameraobj = Make("Camera2");
		Engine.Run(1);
		Near(Vector3.forward, look.transform.rotation * Vector3.forward);
		// Clouds track the player's x while keeping their own y of 7. With CloudsSpeed 30 they
		// turn 30 degrees about y in one second.
		Near(new Vector3(moving.transform.position.x, 7, 0), clouds.transform.position);
		Assert.Equal(30, clouds.transform.eulerAngles.y, 1);
		// With no fields set, the fly camera drifts to x -2 in one second.
		Near(new Vector3(-2, 0, 0), fly.transform.position);
		Assert.True(control.cameraobj.activeSelf);
	}

	[Fact]
	public void Scenery_scrolls_turns_rises_and_goes () {
		RainDrops rain = Add<RainDrops>("Rain");
		Renderer rainTexture = AddTo<Renderer>(rain);
		ScrollUV water = Add<ScrollUV>("Water");
		Renderer waterTexture = AddTo<Renderer>(water);
		Red_randomRotation random = Add<Red_randomRotation>("Rock");
		Red_rotateThis spin = Add<Red_rotateThis>("Wheel");
		Red_destroyThisTimed gone = Add<Red_destroyThisTimed>("Smoke");
		balloon rise = Add<balloon>("Balloon");
		rotaionloader loader = Add<rotaionloader>("Loader");
		moveto cloud = Add<moveto>("Cloud");
		cloud.target = Point(0, 100);
		cloud.smooth = 2;
		cloud.rsmooth = 90;
		Engine.Run(1);
		// Offsets after one second give the scroll rates per second: rain moves 0.9 in x and -0.9
		// in y, and water moves 0.5 on both.
		Near(new Vector2(0.9f, -0.9f), rainTexture.material.mainTextureOffset);
		Near(new Vector2(0.5f, 0.5f), waterTexture.material.mainTextureOffset);
		// The random rotation may change only y, so x and z must stay at 0.
		Near(Vector3.zero, new Vector3(random.transform.eulerAngles.x, 0, random.transform.eulerAngles.z));
		Assert.Equal(90, spin.transform.eulerAngles.x, 1);
		// The balloon rises 1 and drifts 0.5 in x per second, and its angle after one second is
		// expected to be 15 * sin(2).
		Near(new Vector3(0.5f, 1, 0), rise.transform.position);
		Assert.Equal(Mathf.Sin(2) * 15, rise.angle, 2);
		Assert.Equal(1, loader.transform.eulerAngles.x, 1);
		// With smooth 2 and rsmooth 90, the cloud reaches y 2 and a z-angle of 90 in one second
		// while heading for y 100.
		Near(new Vector3(0, 2, 0), cloud.transform.position);
		Assert.Equal(90, cloud.transform.eulerAngles.z, 1);
		// The smoke exists at 4.9 seconds and is gone by 5.1, which brackets a five-second
		// lifetime.
		Engine.Run(3.9f);
		Assert.True(gone);
		Engine.Run(0.2f);
		Assert.False(gone);
	}
}
