/*
 * Tests the store, pickups and ads by building small scenes from the Level helpers, wiring
 * component fields by hand, sending contact or click events and stepping time through Engine. Each
 * test then checks inventory balances, which objects are active, material colours or particle
 * sizes.
 */
using Soomla.Store;
using UnityEngine;
using Xunit;

// Store, pickups and ads.
public class Store : Level {
	[Fact]
	public void Pickups_give_items_and_the_saw_shows_only_when_equipped () {
		PickUpCoins1 coins = Add<PickUpCoins1>("Player");
		coins.howmanytoadd = 5;
		pickupammo ammo = AddTo<pickupammo>(coins);
		// Each pickup gets events from two differently named bodies. The totals asserted below, 5
		// coins from howmanytoadd and 1 bullet, mean that one name per pickup adds its amount and
		// the other adds nothing.
		Enter(coins, Body("Coins"));
		Hit(ammo, Body("Coin"));
		Enter(coins, Body("Coin"));
		Hit(ammo, Body("ammotoget"));
		Assert.Equal(5, StoreInventory.GetItemBalance("coins_to_pick_up"));
		Assert.Equal(1, StoreInventory.GetItemBalance("bullets"));

		enableSaw saw = Add<enableSaw>("Saws");
		saw.saw = Make("Saw");
		enableSaw2 fire = AddTo<enableSaw2>(saw);
		fire.saw = Make("FireSaw");
		// Before anything is equipped, one frame must leave both saws inactive.
		Engine.Frame();
		Assert.False(saw.saw.activeSelf || fire.saw.activeSelf);
		StoreInventory.EquipVirtualGood("saw");
		// Fresh components that point at the same two saws are added after equipping. The next
		// frame's check then runs on components that start with the saw already equipped.
		AddTo<enableSaw>(saw).saw = saw.saw;
		AddTo<enableSaw2>(saw).saw = fire.saw;
		Engine.Frame();
		Assert.True(saw.saw.activeSelf);
		Assert.False(fire.saw.activeSelf);
	}

	[Fact]
	public void The_store_button_fades_out_on_opening_and_back_in_on_quit () {
		ifopenstore store = Add<ifopenstore>("StoreButton");
		Renderer button = AddTo<Renderer>(store);
		button.material.color = Color.black;
		store.CShop = Add<ControlShop>("Quit");
		store.CShop.store = store;
		hideshow particles = Add<hideshow>("Particles");
		particles.iostore = store;
		ParticleSystem system = AddTo<ParticleSystem>(particles);
		Engine.Frame();
		// Particles sit at size 80 while the store is closed, drop to 0 while it is open and
		// return to 80 after quitting.
		Assert.Equal(80, system.startSize);
		Click(store);
		// Three seconds are given for the fade, and alpha is only checked to within 0.05 of its
		// end value.
		Engine.Run(3);
		Assert.InRange(button.material.color.a, 0, 0.05f);
		Assert.Equal(0, system.startSize);
		Click(store.CShop);
		Engine.Run(3);
		Assert.InRange(button.material.color.a, 0.95f, 1);
		Assert.Equal(80, system.startSize);
	}

	[Fact]
	public void Tap_to_continue_loads_the_menu_and_the_ads_show_three_seconds_later () {
		camerahelper tap = Add<camerahelper>("Tap to Continue", "ttc");
		Renderer sign = AddTo<Renderer>(tap);
		AddTo<dontdestroyonload>(tap);
		Engine.Run(1.5f);
		// Halfway through, after 1.5 seconds, the sign's alpha is expected at 0.5 to two decimals.
		Assert.Equal(0.5f, sign.material.color.a, 2);
		Click(tap);
		Engine.Frame();
		Assert.Equal("menu", Application.loadedLevelName);
		// The tap object must have survived the menu load, together with the dontdestroyonload
		// component added to it, and must have showads set.
		Assert.True(tap && tap.showads);

		r shown = Add<r>("Ads");
		shown.ads = Make("AdsPanel");
		activateads spawned = Add<activateads>("Ads2");
		spawned.ads = Make("Ad");
		spawned.adsspawn = Point(0, 0);
		// Runs of 2.9 and then 0.2 seconds bracket a three-second delay. The panel is still hidden
		// at 2.9 and shown by 3.1, and one Ad clone exists after three more seconds.
		Engine.Run(2.9f);
		Assert.False(shown.ads.activeSelf);
		Assert.Equal(0, Count("Ad(Clone)"));
		Engine.Run(0.2f);
		Assert.True(shown.ads.activeSelf);
		Engine.Run(3);
		Assert.Equal(1, Count("Ad(Clone)"));
	}
}
