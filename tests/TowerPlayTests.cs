/*
 * Plays the tower game's build, combat, wave and level-end rules frame by frame at 1/64 s unless
 * Host.step is changed. Shop opens a build spot by setting its Rigidbody mass to 2, the same thing
 * a touch does, and tests then press the shop's texture-named buttons and read lave.money, the
 * placed target and the slot renderer. Zone puts a Sphere into an AIPushka so the guns have an
 * enemy, and gun tests count shots by tag against their cooldowns. Waves and End set up timeenemy
 * and endleveltd, whose statics such as timetarget, nextlevel and restart carry state between the
 * wave, HP and menu steps.
 */
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;
using Object = UnityEngine.Object;

public class TowerPlayTests : GameTest
{
	// A build spot's shop with lave, every texture named after its field and every prefab tagged "turret".
	static T Shop<T>(out GameObject spot) where T : MonoBehaviour
	{
		Make("lave", typeof(lave));
		GameObject slot = Make("slot", typeof(T), typeof(Rigidbody), typeof(MeshRenderer));
		T shop = Get<T>(slot);
		// Texture2D fields get textures named after the field, so Host.Press finds buttons by
		// field name; GameObject fields other than target become turret-tagged prefabs, and target
		// is left for the turret the shop places.
		foreach (FieldInfo f in typeof(T).GetFields())
			if (f.FieldType == typeof(Texture2D))
				f.SetValue(shop, new Texture2D { name = f.Name });
			else if (f.FieldType == typeof(GameObject) && f.Name != "target")
				f.SetValue(shop, Host.Prefab(new GameObject(f.Name) { tag = "turret" }));
		spot = Make("Build", typeof(Rigidbody));
		// dovodchik is the build spot whose mass Open sets; obj is the slot's renderer, which the
		// tests see off while a turret stands and on after a sale.
		typeof(T).GetField("dovodchik").SetValue(shop, spot);
		typeof(T).GetField("obj").SetValue(shop, Get<MeshRenderer>(slot));
		return shop;
	}

	static void Open(GameObject spot)
	{
		// Mass 2 is what a touch on a build spot sets, as the touch test checks; the frame then
		// lets the shop draw.
		spot.rigidbody.mass = 2;
		Host.Frame();
	}

	static AIPushka Zone(Vector3 foeAt)
	{
		AIPushka zone = Get<AIPushka>(Make("zone", typeof(AIPushka)));
		GameObject foe = Make("Sphere", typeof(Collider));
		foe.transform.position = foeAt;
		// The Sphere sent through OnTriggerStay becomes the zone's enemy, which the guns then fire
		// at.
		zone.SendMessage("OnTriggerStay", Get<Collider>(foe));
		return zone;
	}

	static Rigidbody Shot(string tag)
	{
		return Host.Prefab(Make(tag, typeof(Rigidbody))).rigidbody;
	}

	static int Count(string tag)
	{
		return GameObject.FindGameObjectsWithTag(tag).Length;
	}

	// A timeenemy with n spawners of one enemy each, in the order the level lists them.
	static timeenemy Waves(int n)
	{
		// timetarget 0 lets the wave countdown run; a nonzero value holds it.
		endleveltd.timetarget = 0;
		GameObject foe = Host.Prefab(Make("foe"));
		timeenemy waves = Get<timeenemy>(Make("waves", typeof(timeenemy)));
		for (int i = 1; i <= n; i++)
		{
			m spawner = Get<m>(Make("spawn", typeof(m)));
			spawner.enemy = foe;
			spawner.count = 1;
			spawner.delay = 0;
			// The first spawner goes in the field spawn, the rest in spawn2, spawn3 and on.
			typeof(timeenemy).GetField(i == 1 ? "spawn" : "spawn" + i).SetValue(waves, spawner);
		}
		return waves;
	}

	static endleveltd End()
	{
		Make("HP", typeof(HP));
		endleveltd end = Get<endleveltd>(Make("end", typeof(endleveltd)));
		// unlocklevel 3 is what Next writes to LevelSave unless a higher value is saved.
		end.unlocklevel = 3;
		Host.Frame();
		return end;
	}

	[Fact]
	public void T9_TouchOnABuildSpotOpensItAndPauses()
	{
		magaz.knopka = false;
		test.touch = false;
		// The camera sits 10 units back from the origin, where the Build spot lies under the touch
		// at 512,384.
		Make("MainCamera", typeof(Camera), typeof(test)).transform.position = new Vector3(0, 0, -10);
		GameObject spot = Make("Build", typeof(Collider), typeof(Rigidbody));
		Input.SetTouches(new Touch { phase = TouchPhase.Began, position = new Vector2(512, 384) });
		Host.Frame();
		Assert.Equal(2, spot.rigidbody.mass);
		Assert.Equal(0, Time.timeScale);
	}

	[Fact]
	public void Touch_CountsOnlyNewTouchesOnBuildSpotsWhileTouchIsOn()
	{
		magaz.knopka = true;
		test.touch = false;
		Make("MainCamera", typeof(Camera), typeof(test)).transform.position = new Vector3(0, 0, -10);
		GameObject spot = Make("Build", typeof(Collider), typeof(Rigidbody));
		GameObject rock = Make("object", typeof(Collider), typeof(Rigidbody));
		rock.transform.position = new Vector3(100, 0, 0);
		// With knopka true and touch off, a new touch on the spot changes nothing.
		Input.SetTouches(new Touch { phase = TouchPhase.Began, position = new Vector2(512, 384) });
		Host.Frame();
		Assert.Equal(1, spot.rigidbody.mass);

		test.touch = true;
		// With touch on, a moved touch over the spot and a new touch elsewhere change neither mass
		// nor timeScale.
		Input.SetTouches(new Touch { phase = TouchPhase.Moved, position = new Vector2(512, 384) },
			new Touch { phase = TouchPhase.Began, position = new Vector2(612, 384) });
		Host.Frame();
		Assert.Equal(1, spot.rigidbody.mass);
		Assert.Equal(1, rock.rigidbody.mass);
		Assert.Equal(1, Time.timeScale);
	}

	[Fact]
	public void T10_TurretShopBuysUpgradesAndSellsAPulemet()
	{
		magaz shop = Shop<magaz>(out GameObject spot);
		Open(spot);
		Assert.Equal(0, Time.timeScale);
		Assert.False(test.touch);
		Assert.Contains("Button pulemetimagecolor 64,672 85x96", Host.Drawn);
		Assert.Contains("Button rocketimage 320,672 85x96", Host.Drawn);

		// The pulemet costs 10; buying it places the turret, hides the slot renderer, resumes time
		// and turns touch back on.
		Host.Press("pulemetimagecolor");
		Assert.Equal(10, lave.money);
		Assert.Equal(1, Time.timeScale);
		Assert.True(test.touch);
		Assert.Equal("pulemet", shop.target.name);
		Assert.False(shop.obj.enabled);

		Open(spot);
		Assert.Contains("Button pulemetimage1 64,672 85x96", Host.Drawn);
		lave.money = 30;
		Host.Frame();
		// The first upgrade costs 20, 30 − 20 = 10, and replaces the target with pulemetupgrade.
		Host.Press("pulemetimageupgrade");
		Assert.Equal(10, lave.money);
		Assert.Equal("pulemetupgrade", shop.target.name);

		Open(spot);
		// Selling refunds two thirds of the 30 spent: 30 − 30/3 = 20, taking money from 10 to 30.
		Host.Press("sell");
		Assert.Equal(30, lave.money);
		Assert.True(shop.obj.enabled);
		Assert.Equal(0, Count("turret"));

		// A refund of 10 - 10/3 is cut to whole coins.
		Open(spot);
		Host.Press("pulemetimagecolor");
		Open(spot);
		Host.Press("sell");
		Host.Frame();
		Assert.Contains(Host.Drawn, l => l.StartsWith("Label \"$ 26\""));
	}

	[Fact]
	public void Magaz_GreyedBuysNothingUpgradesToTheTopAndBackKeepsTheSlot()
	{
		magaz shop = Shop<magaz>(out GameObject spot);
		Open(spot);
		// At 20 the rocket button is greyed: pressing it places nothing and keeps the shop open.
		Host.Press("rocketimage");
		Assert.Equal(0, Count("turret"));
		Assert.True(shop.on);
		Assert.Equal(20, lave.money);
		Host.Press("Back");
		Assert.Equal(1, Time.timeScale);

		lave.money = 1000;
		Open(spot);
		Host.Press("pulemetimagecolor");
		string[] upgrades = { "pulemetimageupgrade", "pulemetupgrade22", "pulemetupgrade33", "pulemetupgrade44", "pulemetupgrade55" };
		// Five upgrades take money from 990 to 790, so 210 is spent in all with the purchase.
		for (int level = 1; level <= 5; level++)
		{
			Open(spot);
			Host.Press(upgrades[level - 1]);
			Assert.Equal(level == 1 ? "pulemetupgrade" : "pulemetupgrade" + level, shop.target.name);
			Assert.Equal(1, Count("turret"));
		}
		Assert.Equal(790, lave.money);

		Open(spot);
		// At the top level only sell and Back remain.
		Assert.Equal(new[] { "Button sell 64,672 85x96", "Button \"Back\" 192,672 85x96" }, Host.Drawn.Where(l => l.StartsWith("Button")));
		Host.Press("Back");
		Host.Frame();
		Assert.False(shop.on);
		Assert.Equal(1, Count("turret"));

		Open(spot);
		// The refund is 210 − 210/3 = 140, so 790 + 140 = 930; the slot then offers a new pulemet.
		Host.Press("sell");
		Assert.Equal(930, lave.money);
		Assert.Equal(0, Count("turret"));
		Open(spot);
		Assert.Contains("Button pulemetimagecolor 64,672 85x96", Host.Drawn);
	}

	[Fact]
	public void T11_FactoryShopBuysUpgradesAndSells()
	{
		magazzavod shop = Shop<magazzavod>(out GameObject spot);
		Host.Frame();
		lave.money = 500;
		Open(spot);
		Assert.Equal(0, Time.timeScale);
		// The factory costs 150 and its first upgrade 300.
		Host.Press("zavodlaveimagecolor");
		Assert.Equal(350, lave.money);
		Assert.Equal("zavodlave", shop.target.name);
		Assert.False(shop.obj.enabled);

		Open(spot);
		Host.Press("zavodlaveimageupgrade1");
		Assert.Equal(50, lave.money);
		Assert.Equal("zavodlaveupgrade", shop.target.name);

		Open(spot);
		Assert.Contains("Button zavodlaveimage2 64,672 85x96", Host.Drawn);
		// The sale refunds 450 − 450/3 = 300, taking money from 50 to 350.
		Host.Press("sell");
		Assert.Equal(350, lave.money);
		Assert.True(shop.obj.enabled);
		Assert.Equal(0, Count("turret"));

		Open(spot);
		Host.Press("Back");
		Host.Frame();
		Assert.False(shop.on);
		Assert.Equal(1, Time.timeScale);
	}

	[Fact]
	public void T12_SceneryPutsOneBuildingAtEachPoint()
	{
		spawnbuild scenery = Get<spawnbuild>(Make("scenery", typeof(spawnbuild)));
		scenery.obj1 = Host.Prefab(Make("house"));
		scenery.obj2 = Host.Prefab(Make("tree"));
		for (int i = 1; i <= 19; i++)
		{
			Transform point = new GameObject("point").transform;
			point.position = new Vector3(i, 0, 0);
			typeof(spawnbuild).GetField("point" + i).SetValue(scenery, point);
		}
		// Each of the 19 points gets exactly one building at its x, and both kinds appear.
		Host.Frame(3);
		GameObject[] built = GameObject.FindGameObjectsWithTag("house").Concat(GameObject.FindGameObjectsWithTag("tree")).ToArray();
		Assert.Equal(Enumerable.Range(1, 19).Select(i => (float)i), built.Select(b => b.transform.position.x).OrderBy(x => x));
		Assert.True(Count("house") > 0 && Count("tree") > 0);
	}

	[Fact]
	public void T13_TurretsTurnTowardTheSphereInTheirZone()
	{
		foreach (Type type in new[] { typeof(AIPushka), typeof(AIEnemy) })
		{
			GameObject turret = Make("turret", type);
			// With rotationSpeed 64, one 1/64 s frame is enough for the turret to face the Sphere
			// at +x within 0.001.
			type.GetField("rotationSpeed").SetValue(turret.GetComponent(type), 64);
			GameObject foe = Make("Sphere", typeof(Collider));
			foe.transform.position = new Vector3(10, 0, 0);
			turret.SendMessage("OnTriggerStay", Get<Collider>(foe));
			Host.Frame();
			Assert.Equal(1.0, turret.transform.TransformDirection(Vector3.forward).x, 3);
		}
	}

	[Fact]
	public void Zones_KeepTheFirstSphereUntilAnythingLeavesOrItIsDestroyed()
	{
		// zona.enemy is read through the same field lookup as the others but is static, so it is
		// cleared here first.
		zona.enemy = null;
		foreach (Type type in new[] { typeof(AIPushka), typeof(AIEnemy), typeof(zona) })
		{
			GameObject zone = Make("zone", type);
			Func<object> enemy = () => type.GetField("enemy").GetValue(zone.GetComponent(type));
			GameObject first = Make("Sphere", typeof(Collider)), second = Make("Sphere", typeof(Collider));
			GameObject wall = Make("object", typeof(Collider));
			// A collider that is not a Sphere is not taken as the enemy.
			zone.SendMessage("OnTriggerStay", Get<Collider>(wall));
			Assert.Null(enemy());
			zone.SendMessage("OnTriggerStay", Get<Collider>(first));
			zone.SendMessage("OnTriggerStay", Get<Collider>(second));
			Assert.Same(first, enemy());
			// Any collider leaving clears the enemy, even one that was never taken.
			zone.SendMessage("OnTriggerExit", Get<Collider>(wall));
			Assert.Null(enemy());

			zone.SendMessage("OnTriggerStay", Get<Collider>(second));
			// With second destroyed, first is taken again on its next stay.
			Object.Destroy(second);
			Host.Frame();
			zone.SendMessage("OnTriggerStay", Get<Collider>(first));
			Assert.Same(first, enemy());
		}
	}

	[Fact]
	public void T14_VolnaFiresForwardOncePerCooldown()
	{
		Volna gun = Get<Volna>(Make("gun", typeof(Volna)));
		gun.zonatarget = Zone(new Vector3(0, 0, 10));
		gun.projectile = Shot("shot");
		gun.attackDistance = 20;
		gun.coolDown = 0.5f;
		gun.speed = 40;
		// The first frame fires at once along +z at the set speed; the next shot waits 32 frames,
		// 0.5 s.
		Host.Frame();
		Assert.Equal(1, Count("shot"));
		Assert.Equal(40, GameObject.FindWithTag("shot").rigidbody.velocity.z);
		Host.Frame(31);
		Assert.Equal(1, Count("shot"));
		Host.Frame();
		Assert.Equal(2, Count("shot"));
	}

	[Fact]
	public void PushkaAttackplayers_FireAt80EverySecondByDefaultAndOnlyInRange()
	{
		foreach (Type type in new[] { typeof(PushkaAttackplayer), typeof(PushkaAttackplayer1) })
		{
			AIPushka zone = Zone(new Vector3(0, 0, 10));
			// dynamic lets the same lines set fields on both types.
			dynamic gun = Make("gun", type).GetComponent(type);
			gun.zonatarget = zone;
			gun.projectile = Shot(type.Name);
			gun.attackDistance = 20f;
			Host.Frame();
			// Speed defaults to 80; with the default cooldown the second shot comes 64 frames, 1
			// s, after the first.
			Assert.Equal(80, GameObject.FindWithTag(type.Name).rigidbody.velocity.z);
			Host.Frame(63);
			Assert.Equal(1, Count(type.Name));
			Host.Frame();
			Assert.Equal(2, Count(type.Name));

			// At z 30 the enemy is beyond attackDistance 20, and 2 s pass with no shot.
			zone.enemy.transform.position = new Vector3(0, 0, 30);
			Host.Frame(128);
			Assert.Equal(2, Count(type.Name));
		}
	}

	[Fact]
	public void T15_WeaponsFireOnTheirSharedCooldowns()
	{
		// Two level starts in a row: each sets the cooldowns anew.
		Make("damagesystem", typeof(damagesystem));
		Host.Frame();
		Application.LoadLevel("level1");
		Host.Frame();
		Make("damagesystem", typeof(damagesystem));
		AIPushka zone = Zone(new Vector3(0, 0, 10));
		Type[] weapons = { typeof(Pulemet), typeof(Protank), typeof(Rocket), typeof(Plazma) };
		foreach (Type type in weapons)
		{
			var gun = (Volna)Make(type.Name, type).GetComponent(type);
			gun.zonatarget = zone;
			gun.projectile = Shot(type.Name + "shot");
			gun.attackDistance = 20;
		}
		// 129 frames after the guns appear is just over 2 s; firing at 0 s and then once per
		// cooldown gives 5 shots at 0.5 s, 3 at 1 s and 2 at 2 s.
		Host.Frame(129);
		Assert.Equal(new[] { 0.5f, 1, 2, 1 }, new[] { Pulemet.coolDown, Protank.coolDown, Rocket.coolDown, Plazma.coolDown });
		Assert.Equal(new[] { 5, 3, 2, 3 }, weapons.Select(t => Count(t.Name + "shot")));
	}

	[Fact]
	public void T16_ProjectileExplodesOnASphere()
	{
		GameObject shell = Make("shell", typeof(entertrigger));
		Get<entertrigger>(shell).explosion = Host.Prefab(Make("boom"));
		Host.Frame();
		shell.SendMessage("OnTriggerEnter", Get<Collider>(Make("Sphere", typeof(Collider))));
		Host.Frame();
		Assert.True(shell == null);
		Assert.Equal(1, Count("boom"));
	}

	[Fact]
	public void Projectiles_ExplodeOnObjectsOrAfterThreeSecondsAndAaGoesOnBodies()
	{
		GameObject boom = Host.Prefab(Make("boom"));
		GameObject hit = Make("shell", typeof(entertrigger)), stray = Make("shell", typeof(entertrigger));
		Get<entertrigger>(hit).explosion = Get<entertrigger>(stray).explosion = boom;
		GameObject onBody = Make("aa", typeof(aa)), onObject = Make("aa", typeof(aa)), onCollider = Make("aa", typeof(aa));
		Host.Frame();
		hit.SendMessage("OnTriggerEnter", Get<Collider>(Make("object", typeof(Collider))));
		stray.SendMessage("OnTriggerEnter", Get<Collider>(Make("Untagged", typeof(Collider))));
		onBody.SendMessage("OnTriggerEnter", Get<Collider>(Make("Untagged", typeof(Collider), typeof(Rigidbody))));
		onObject.SendMessage("OnTriggerEnter", Get<Collider>(Make("object", typeof(Collider))));
		onCollider.SendMessage("OnTriggerEnter", Get<Collider>(Make("Untagged", typeof(Collider))));
		// The stray shell survives 191 frames, just under 3 s, and is removed on the 192nd, adding
		// the second boom.
		Host.Frame(190);
		Assert.True(hit == null && onBody == null && onObject == null);
		Assert.False(stray == null || onCollider == null);
		Host.Frame();
		Assert.True(stray == null);
		Assert.Equal(2, Count("boom"));
	}

	[Fact]
	public void T17_WavesStartComeEarlyForABonusOrAfterTheirCountdown()
	{
		lave.money = 20;
		timeenemy waves = Waves(3);
		Host.Frame();
		// Start sends the first wave at once.
		Host.Press("Start");
		Host.Frame();
		Assert.Equal(1, Count("foe"));

		Host.Frame(478);
		// Calling wave 2 early, 479 frames after Start, pays a bonus of 6.
		Host.Press("Wave2");
		Assert.Equal(26, lave.money);
		Host.Frame();
		Assert.Equal(2, Count("foe"));

		// Wave 3 then comes by its own countdown, 2880 frames after the early call, 45 s at 1/64
		// s, with no bonus.
		Host.Frame(2878);
		Assert.False(waves.spawn3.enabled);
		Host.Frame();
		Assert.True(waves.spawn3.enabled);
		Assert.Equal(26, lave.money);
	}

	[Fact]
	public void Waves_CountdownWaitsForTheWholeWaveAndStopsWhileTheTargetLives()
	{
		timeenemy waves = Waves(2);
		// The first spawner releases three foes, a second apart.
		waves.spawn.count = 3;
		waves.spawn.delay = 1;
		Host.Frame();
		Host.Press("Start");
		// After 191 frames two are out and the timer is 0; the third comes on the 192nd frame, at
		// 3 s, and only then does the timer start.
		Host.Frame(191);
		Assert.Equal(2, Count("foe"));
		Assert.Equal(0, waves.timer);
		Host.Frame();
		Assert.Equal(3, Count("foe"));
		Assert.Equal(1f / 64, waves.timer);

		// A nonzero timetarget freezes the timer, hides Wave2 and draws a bar 0.04 wide.
		endleveltd.timetarget = 1;
		Host.Frame(64);
		Assert.Equal(1f / 64, waves.timer);
		Assert.DoesNotContain(Host.Drawn, l => l.Contains("Wave2"));
		Assert.Contains(Host.Drawn, l => l.StartsWith("DrawTexture null 89.2,14 0.04x"));
		endleveltd.timetarget = 0;
		Host.Frame();
		Assert.Equal(2f / 64, waves.timer);
	}

	[Fact]
	public void Waves_ThatComeByThemselvesPayNoBonus()
	{
		// Frames of uneven length, as in Unity: a countdown ends a little past its wave's time.
		Host.step = 0.3f;
		lave.money = 20;
		timeenemy waves = Waves(5);
		Host.Frame();
		Host.Press("Start");
		// 700 frames of 0.3 s is 210 s, long enough for each wave to come by countdown.
		Host.Frame(700);
		Assert.True(waves.spawn5.enabled);
		Assert.Equal(20, lave.money);
	}

	[Fact]
	public void Waves_TenWaveLevelHasNoCountdownAfterItsLastWave()
	{
		timeenemy waves = Waves(10);
		Host.Frame();
		Host.Press("Start");
		for (int n = 2; n <= 10; n++)
		{
			Host.Frame();
			Host.Press("Wave" + n);
		}
		// After wave 10, timeenemy.on is 11, the timer stays 0 for a full second and the bar is
		// drawn with width 0.
		Host.Frame(64);
		Assert.Equal(11, timeenemy.on);
		Assert.Equal(0, waves.timer);
		Assert.Contains("DrawTexture null 89.2,14 0x7.45", Host.Drawn);
	}

	[Fact]
	public void T18_BaseDestroysWhatEntersAndCostsHP()
	{
		Make("HP", typeof(HP));
		GameObject gate = Make("base", typeof(destroy));
		Host.Frame();
		GameObject foe = Make("Sphere", typeof(Collider), typeof(Rigidbody));
		GameObject boss = Make("Sphere", typeof(Collider), typeof(Rigidbody));
		boss.rigidbody.mass = 0.13f;
		gate.SendMessage("OnTriggerEnter", Get<Collider>(foe));
		gate.SendMessage("OnTriggerEnter", Get<Collider>(boss));
		Host.Frame();
		Assert.True(foe == null && boss == null);
		Assert.Equal(8, HP.hp);
		Assert.Contains("Label \"HP 8\" 0,0 0x0", Host.Drawn);
	}

	[Fact]
	public void Base_CostsNothingForOtherObjectsAndTriggerfindDestroysBothWays()
	{
		HP.hp = 5;
		Make("Sphere");
		GameObject gate = Make("base", typeof(destroy)), edge = Make("edge", typeof(triggerfind));
		GameObject heavy = Make("object", typeof(Collider), typeof(Rigidbody)), inside = Make("object", typeof(Collider));
		GameObject outside = Make("object", typeof(Collider));
		// A non-Sphere body of mass 0.13 entering the base is destroyed but leaves HP at 5.
		heavy.rigidbody.mass = 0.13f;
		gate.SendMessage("OnTriggerEnter", Get<Collider>(heavy));
		// triggerfind destroys objects both on entering and on leaving.
		edge.SendMessage("OnTriggerEnter", Get<Collider>(inside));
		edge.SendMessage("OnTriggerExit", Get<Collider>(outside));
		Host.Frame();
		Assert.Equal(5, HP.hp);
		Assert.True(heavy == null && inside == null && outside == null);
	}

	[Fact]
	public void T19_LevelCompletesWhenTheEndSpawnersLastEnemyIsGone()
	{
		PlayerPrefs.SetInt("LevelSave", 1);
		next.onlevel = false;
		Make("HP", typeof(HP));
		endleveltd end = Get<endleveltd>(Make("end", typeof(endleveltd)));
		m last = Get<m>(Make("spawn", typeof(m)));
		last.enemy = Host.Prefab(Make("Sphere"));
		last.count = 1;
		last.delay = 0;
		// The level ends on the spawner set as endspawner; while its foe lives, nextlevel is true
		// but no window shows.
		end.endspawner = last;
		end.unlocklevel = 3;
		Host.Frame(2);
		GameObject foe = GameObject.FindWithTag("Sphere");
		Assert.True(endleveltd.nextlevel);
		Assert.DoesNotContain(Host.Drawn, l => l.StartsWith("Window"));

		Object.Destroy(foe);
		Host.Frame(2);
		Assert.Contains(Host.Drawn, l => l.StartsWith("Window \"Level Complete\""));
		Assert.Equal(0, Time.timeScale);
		// Next loads Menutd, sets next.onlevel so the menu opens on the level list, and saves
		// unlocklevel 3.
		Host.Press("Next");
		Assert.Equal(new[] { "Menutd" }, Host.Loads);
		Assert.True(next.onlevel);
		Assert.Equal(3, PlayerPrefs.GetInt("LevelSave"));
	}

	[Fact]
	public void EndLevel_KeepsAHigherLevelSaveAndFailsAtZeroHP()
	{
		PlayerPrefs.SetInt("LevelSave", 5);
		End();
		// A save of 5 is above unlocklevel 3 and is kept.
		endleveltd.nextlevel = true;
		Host.Frame();
		Host.Press("Next");
		Assert.Equal(5, PlayerPrefs.GetInt("LevelSave"));

		End();
		endleveltd.nextlevel = true;
		endleveltd.restart = 2;
		// HP 0 shows only the Level Failed window, even with nextlevel true, and Restart copies
		// endleveltd.restart to loading.restart.
		HP.hp = 0;
		Host.Frame();
		Assert.Equal(new[] { "Level Failed" }, Host.Drawn.Where(l => l.StartsWith("Window")).Select(l => l.Split('"')[1]));
		Host.Press("Restart");
		Assert.Equal(2, loading.restart);

		End();
		HP.hp = 0;
		Host.Frame();
		// Quit level loads Menutd; the list holds every load of the test, from Next, Restart and
		// Quit.
		Host.Press("Quit level");
		Assert.Equal(new[] { "Menutd", "loading", "Menutd" }, Host.Loads);
	}
}
