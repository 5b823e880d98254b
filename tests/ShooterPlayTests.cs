/*
 * Drives the shooter's player, turret, spawner, menu and save components through simulated frames,
 * hits, button presses and trigger messages, then checks statics, drawn GUI lines and spawned
 * tagged objects. Each test builds its scene with Make and Get, wires fields by hand or by
 * reflection, and moves time on with Host.Frame. Frames are 1/64 s unless Host.step is changed, as
 * the socket and zombie tests do for half-second frames. Many asserts read static fields such as
 * CharacterAnimation.hp, CharacterAnimation.bronia and Money.startmoney, so tests set them right
 * before the frame that uses them. Death is checked by comparing the destroyed object with null
 * and counting Corpse-tagged copies.
 */
using UnityEngine;
using Xunit;

public class ShooterPlayTests : GameTest
{
	// The player robot: its six damage overlays, the inventory panels in a child and a corpse prefab.
	static CharacterAnimation Player()
	{
		GameObject go = Make("RobotAttacking", typeof(Animation), typeof(CharacterAnimation));
		Make("Menus", typeof(Healthmenu), typeof(Gunsmenu)).transform.parent = go.transform;
		var player = Get<CharacterAnimation>(go);
		for (int i = 1; i <= 6; i++)
			typeof(CharacterAnimation).GetField("obj" + i).SetValue(player, new GameObject("Overlay"));
		// The death tests count Corpse-tagged objects to see that exactly one copy of this prefab
		// appears.
		player.dead = Host.Prefab(Make("Corpse"));
		return player;
	}

	static Rigidbody Shell()
	{
		// The gun tests count Shell-tagged copies of this prefab and read their Rigidbody
		// velocity.
		return Host.Prefab(Make("Shell", typeof(Rigidbody))).rigidbody;
	}

	static Vector3 Forward(GameObject go)
	{
		// World-space forward of the object; the turret tests compare its x or z with 0.999 to
		// tell which way it points.
		return go.transform.rotation * Vector3.forward;
	}

	[Fact]
	public void S7_PlayerTakesHitsAndPickupsAndDiesIntoItsCorpse()
	{
		CharacterAnimation player = Player();
		player.pushkadamage = 10;
		player.zombidamage = 200;
		Host.Frame();
		Wall(player.gameObject);
		Hit(player.gameObject, 1.1f, "Sphere");
		Assert.Equal(97, CharacterAnimation.hp);

		// A LIFE pickup may lift hp above 100, to 117 here, and the next frame clamps it back to
		// 100.
		Hit(player.gameObject, 1.6f, "LIFE");
		Assert.Equal(117, CharacterAnimation.hp);
		Host.Frame();
		Assert.Equal(100, CharacterAnimation.hp);

		// A zombidamage of 200 is more than hp and armour together, and after one frame both stand
		// at 0.
		Hit(player.gameObject, 3, "zombi");
		Host.Frame();
		Assert.Equal(0, CharacterAnimation.hp);
		Assert.Equal(0, CharacterAnimation.bronia);
		// ApplyDamage at zero hp destroys the player and leaves one copy of player.dead.
		player.SendMessage("ApplyDamage", 3.5f);
		Host.Frame();
		Assert.True(player == null);
		Assert.Single(GameObject.FindGameObjectsWithTag("Corpse"));
	}

	[Fact]
	public void S7_PlayerHitRulesGoByMassTagsAndArmour()
	{
		CharacterAnimation player = Player();
		player.damage = 10;
		player.robotdamage = 16;
		player.zombidamage = 8;
		Host.Frame();
		Make("zombi");
		// Between them, these two hits of 1, one tagged Mech and one Sphere, take 5 off hp and 10
		// off bronia.
		Hit(player.gameObject, 1, "Mech");
		Hit(player.gameObject, 1, "Sphere");
		Assert.Equal(95, CharacterAnimation.hp);
		Assert.Equal(90, CharacterAnimation.bronia);

		// An untagged hit of 1.7 changes nothing; the same hit tagged bronia adds 20, and with no
		// frame in between, 110 is not yet clamped to 100.
		Hit(player.gameObject, 1.7f);
		Assert.Equal(90, CharacterAnimation.bronia);
		Hit(player.gameObject, 1.7f, "bronia");
		Assert.Equal(110, CharacterAnimation.bronia);
		// With levelbroni at 4, the robotdamage hit takes 16 from bronia (110 to 94) and 2 from hp
		// (95 to 93).
		CharacterAnimation.levelbroni = 4;
		Hit(player.gameObject, 3, "robotdamage");
		Assert.Equal(93, CharacterAnimation.hp);
		Assert.Equal(94, CharacterAnimation.bronia);
	}

	[Fact]
	public void S7_PlayerRegeneratesAfter1_9SecondsAndClamps()
	{
		Player();
		Host.Frame();
		// Both values are set after a first frame; bronia below zero is clamped to 0 within the
		// next 121 frames while hp stays where it is.
		CharacterAnimation.hp = 90;
		CharacterAnimation.bronia = -5;
		// 121 frames of 1/64 s are 1.89 s, short of 1.9, so nothing regenerates yet; the 122nd
		// frame, at 1.906 s, adds 1 to each.
		Host.Frame(121);
		Assert.Equal(90, CharacterAnimation.hp);
		Assert.Equal(0, CharacterAnimation.bronia);
		Host.Frame();
		Assert.Equal(91, CharacterAnimation.hp);
		Assert.Equal(1, CharacterAnimation.bronia);

		// Values above 100 fall back to 100 within a single frame.
		CharacterAnimation.hp = 150;
		CharacterAnimation.bronia = 150;
		Host.Frame();
		Assert.Equal(100, CharacterAnimation.hp);
		Assert.Equal(100, CharacterAnimation.bronia);
	}

	[Fact]
	public void S7_PlayerOverlaysFollowHpAndItLivesUntilZero()
	{
		CharacterAnimation player = Player();
		Host.Frame();
		Assert.False(player.obj1.active);
		// hp 40 turns on the first two overlays but not the third; hp 20 also turns on the third
		// and the sixth.
		CharacterAnimation.hp = 40;
		Host.Frame();
		Assert.True(player.obj1.active && player.obj2.active);
		Assert.False(player.obj3.active);
		CharacterAnimation.hp = 20;
		Host.Frame();
		Assert.True(player.obj3.active && player.obj6.active);
		// ApplyDamage while hp is above zero does not destroy the player; once hp is 60, obj1 and
		// obj6 are off again.
		player.SendMessage("ApplyDamage", 3.5f);
		CharacterAnimation.hp = 60;
		Host.Frame();
		Assert.False(player.obj1.active || player.obj6.active);
		Assert.False(player == null);
	}

	[Fact]
	public void S7_PlayerClipsFollowInput()
	{
		Animation anim = Get<Animation>(Player().gameObject);
		Host.Frame();
		Assert.True(anim.IsPlaying("IdleRobot"));
		// Negative Horizontal plays left and positive plays right, each after one frame.
		Input.SetAxis("Horizontal", -1);
		Host.Frame();
		Assert.True(anim.IsPlaying("left"));
		Input.SetAxis("Horizontal", 1);
		Host.Frame();
		Assert.True(anim.IsPlaying("right"));
		Input.SetAxis("Horizontal", 0);
		// Forward movement needs both a positive Vertical axis and anyKey before New Animation
		// plays.
		Input.SetAxis("Vertical", 1);
		Input.anyKey = true;
		Host.Frame();
		Assert.True(anim.IsPlaying("New Animation"));
	}

	[Fact]
	public void S7_HpguiDrawsBarsFromItsHits()
	{
		GameObject go = Make("RobotAttacking", typeof(Animation), typeof(hpgui));
		var gui = Get<hpgui>(go);
		gui.hpTexture = new Texture { name = "hpbar" };
		gui.pushkadamage = 54;
		gui.damage = 50;
		gui.dead = Host.Prefab(Make("Corpse"));
		hpgui.hp = 100;
		hpgui.bronia = 100;
		Host.Frame();
		Wall(go);
		Hit(go, 1);
		Hit(go, 1.1f, "Sphere");
		Host.Frame();
		// The hp group's width is 3 × 75 = 225, and the second group's 138 is likewise 3 × 46.
		Assert.Contains("Label \"Player Hp: 75\" 0,200 100x40", Host.Drawn);
		Assert.Contains("Group 55,318 225x10", Host.Drawn);
		Assert.Contains("DrawTexture hpbar 45,318 310x15", Host.Drawn);
		Assert.Contains("Group 442,318 138x10", Host.Drawn);

		// Setting hp to 0 first makes ApplyDamage destroy the object and spawn one Corpse.
		hpgui.hp = 0;
		go.SendMessage("ApplyDamage", 3.5f);
		Host.Frame();
		Assert.True(go == null);
		Assert.Single(GameObject.FindGameObjectsWithTag("Corpse"));
	}

	[Fact]
	public void S7_ZachitnoePoleShowsItsPartsWhileArmourLasts()
	{
		var pole = Make("Pole", typeof(ZachitnoePole)).GetComponent<ZachitnoePole>();
		// All eleven parts are set by reflection; only the first and the last are read.
		for (int i = 1; i <= 11; i++)
			typeof(ZachitnoePole).GetField("object" + i).SetValue(pole, new GameObject("Part"));
		// The pole reads the static CharacterAnimation.bronia, so no player object is in this
		// scene.
		CharacterAnimation.bronia = 10;
		Host.Frame();
		Assert.True(pole.object1.active && pole.object11.active);
		CharacterAnimation.bronia = 0;
		Host.Frame();
		Assert.False(pole.object1.active || pole.object11.active);
	}

	[Fact]
	public void S8_MoneyStartsAt40000AndTakesMoneyPickups()
	{
		GameObject player = Make("RobotAttacking", typeof(Money));
		GameObject menus = Make("Menus", typeof(Healthmenu), typeof(Gunsmenu));
		menus.transform.parent = player.transform;
		Get<Money>(player).workmoney = 100;
		// startmoney is static; setting it to 0 shows that the first frame sets it to 40000.
		Money.startmoney = 0;
		Host.Frame();
		Assert.Equal(40000, Money.startmoney);
		Wall(player);
		Make("Money");
		// Untagged hits of 1 and 1.5 pay nothing; only the Money-tagged hit adds workmoney, 40000
		// + 100 = 40100.
		Hit(player, 1);
		Hit(player, 1.5f);
		Assert.Equal(40000, Money.startmoney);
		Hit(player, 1.5f, "Money");
		Assert.Equal(40100, Money.startmoney);
		Get<Gunsmenu>(menus).enabled = false;
		Host.Frame();
		Assert.Single(Host.Drawn, "Label \"$40100\" 0,400 200x40");
	}

	[Fact]
	public void S9_SaveStoresThePositionOnceAndRestoresItAtStart()
	{
		// The coordinates are in PlayerPrefs before the Save object exists, and its first frame
		// moves the player to them.
		PlayerPrefs.SetFloat("PlayerX", 1);
		PlayerPrefs.SetFloat("PlayerY", 2);
		PlayerPrefs.SetFloat("PlayerZ", 3);
		GameObject player = Make("RobotAttacking");
		var save = Make("Save", typeof(Save)).GetComponent<Save>();
		save.Player = player;
		save.PlayerPosition = player.transform;
		Host.Frame();
		Assert.Equal(new Vector3(1, 2, 3), player.transform.position);

		player.transform.position = new Vector3(4, 5, 6);
		// K stays held over both frames, yet the prefs keep 4,5,6 from the first frame rather than
		// the later 7,8,9, so only one save is written.
		Input.SetKey(KeyCode.K, true);
		Host.Frame();
		player.transform.position = new Vector3(7, 8, 9);
		Host.Frame();
		Assert.Equal(new[] { 4f, 5f, 6f }, new[] { PlayerPrefs.GetFloat("PlayerX"), PlayerPrefs.GetFloat("PlayerY"), PlayerPrefs.GetFloat("PlayerZ") });
	}

	[Fact]
	public void S10_CameraButtonSwapsCam1AndCam3()
	{
		GameObject hud = Make("Hud", typeof(MAINMenu), typeof(camera));
		Get<MAINMenu>(hud).enabled = false;
		var cam = Get<camera>(hud);
		cam.cam1 = new GameObject("cam1");
		cam.cam3 = Make("MainCamera", typeof(Camera)).GetComponent<Camera>();
		Host.Frame();
		Assert.False(cam.cam1.active);
		// Each Camera press swaps the two views: cam1's object active with cam3 disabled, or the
		// reverse.
		Host.Press("Camera");
		Host.Frame();
		Assert.True(cam.cam1.active);
		Assert.False(cam.cam3.enabled);
		Host.Press("Camera");
		Host.Frame();
		Assert.False(cam.cam1.active);
		Assert.True(cam.cam3.enabled);

		// With time stopped, no line mentioning Camera is drawn.
		Time.timeScale = 0;
		Host.Frame();
		Assert.DoesNotContain(Host.Drawn, l => l.Contains("Camera"));
	}

	[Fact]
	public void S11_SocketFiresForwardAt40OnceEvery10Seconds()
	{
		Host.step = 0.5f;
		var gun = Make("Socket", typeof(socket)).GetComponent<socket>();
		gun.projectile = Shell();
		Host.Frame();
		// The first press, half a second in, fires nothing, and 18 frames (9 s) later still no
		// shell exists.
		Host.Press("Socket");
		Host.Frame(18);
		Assert.Empty(GameObject.FindGameObjectsWithTag("Shell"));
		// Two presses on the same frame give one shell, flying along +z at 40.
		Host.Press("Socket");
		Host.Press("Socket");
		GameObject[] shells = GameObject.FindGameObjectsWithTag("Shell");
		Assert.Single(shells);
		Assert.Equal(new Vector3(0, 0, 40), shells[0].rigidbody.velocity);
		// After 19 more frames, 9.5 s, a press fires again.
		Host.Frame(19);
		Host.Press("Socket");
		Assert.Equal(2, GameObject.FindGameObjectsWithTag("Shell").Length);
	}

	[Fact]
	public void S14_ZombiesSpawnUpToTheLimitAndDeathsAreCounted()
	{
		Host.step = 0.5f;
		Make("RobotAttacking");
		GameObject zombi = Host.Prefab(Make("Zombi", typeof(Animation), typeof(NavMeshAgent), typeof(TestAIZombi)));
		Get<TestAIZombi>(zombi).dead = Host.Prefab(Make("Corpse"));
		// A zombie already in the level counts toward the limit.
		Object.Instantiate(zombi, new Vector3(), Quaternion.identity);
		var spawn = Make("Spawn", typeof(controlspawn), typeof(deadcount)).GetComponent<controlspawn>();
		spawn.zombi = zombi;
		spawn.maxzombi = 2;
		// Ten half-second frames, 5 s, fill the level up to maxzombi, with the pre-placed zombie
		// counted among the two.
		Host.Frame(10);
		GameObject[] zombies = GameObject.FindGameObjectsWithTag("Zombi");
		Assert.Equal(2, zombies.Length);
		Assert.Equal(2, controlspawn.countzombi);
		Assert.Contains("Label \"DEAD 0\" 100,200 100x100", Host.Drawn);

		// Zeroing one zombie's hp lowers countzombi and raises the DEAD label within a frame;
		// three more frames bring the count back to the limit.
		Get<TestAIZombi>(zombies[0]).hp = 0;
		Host.Frame();
		Assert.Equal(1, controlspawn.countzombi);
		Assert.Contains("Label \"DEAD 1\" 100,200 100x100", Host.Drawn);
		Host.Frame(3);
		Assert.Equal(2, GameObject.FindGameObjectsWithTag("Zombi").Length);
		// The player dies: the zombies wait.
		Object.Destroy(GameObject.FindWithTag("RobotAttacking"));
		Host.Frame(2);
	}

	[Fact]
	public void S15_TurretAimsAtThePlayerAndFires()
	{
		Make("RobotAttacking").transform.position = new Vector3(10, 0, 0);
		GameObject turret = Make("Turret", typeof(PushkaAI));
		Get<PushkaAI>(turret).seeDistance = 30;
		GameObject barrel = Make("Barrel", typeof(PushkaAttack));
		barrel.transform.parent = turret.transform;
		var attack = Get<PushkaAttack>(barrel);
		attack.target = GameObject.FindWithTag("RobotAttacking");
		attack.attackDistance = 20;
		attack.coolDown = 2;
		attack.projectile = Shell();
		// 64 frames at 1/64 s is 1 s, shorter than coolDown 2, so exactly one shell exists, and
		// the turret by then faces the player along +x.
		Host.Frame(64);
		Assert.True(Forward(turret).x > 0.999f);
		GameObject[] shells = GameObject.FindGameObjectsWithTag("Shell");
		Assert.Single(shells);
		Assert.Equal(60, shells[0].rigidbody.velocity.magnitude);
	}

	[Fact]
	public void S15_TurretsAimOnlyWithinSeeDistance()
	{
		GameObject a = Make("Turret", typeof(PushkaAI));
		GameObject b = Make("Turret", typeof(PushkaAIPlayer));
		// This first frame runs with neither a player nor a Sphere in the scene.
		Host.Frame();
		GameObject sphere = Make("Sphere");
		sphere.transform.position = new Vector3(10, 0, 0);
		Make("RobotAttacking").transform.position = new Vector3(40, 0, 0);
		// c aims at an explicit target, the sphere at x 10; a's player at x 40 is beyond its 30,
		// and b and c, at 5, see nothing at distance 10.
		GameObject c = Make("Turret", typeof(PushkaAiPlayer));
		Get<PushkaAI>(a).seeDistance = 30;
		Get<PushkaAIPlayer>(b).seeDistance = 5;
		Get<PushkaAiPlayer>(c).target = sphere.transform;
		Get<PushkaAiPlayer>(c).seeDistance = 5;
		Host.Frame(64);
		Assert.True(Forward(a).z > 0.999f && Forward(b).z > 0.999f && Forward(c).z > 0.999f);

		// At 30, b and c turn toward +x, where both the sphere and the player lie.
		Get<PushkaAIPlayer>(b).seeDistance = 30;
		Get<PushkaAiPlayer>(c).seeDistance = 30;
		Host.Frame(64);
		Assert.True(Forward(b).x > 0.999f && Forward(c).x > 0.999f);
	}

	[Fact]
	public void S15_TurretFiresOnlyInRangeOncePerCoolDown()
	{
		GameObject player = Make("RobotAttacking");
		player.transform.position = new Vector3(0, 0, 30);
		var attack = Make("Barrel", typeof(PushkaAttack)).GetComponent<PushkaAttack>();
		attack.target = player;
		attack.attackDistance = 20;
		attack.projectile = Shell();
		// At z 30 the player is beyond attackDistance 20, so ten frames fire nothing.
		Host.Frame(10);
		Assert.Empty(GameObject.FindGameObjectsWithTag("Shell"));
		player.transform.position = new Vector3(0, 0, 10);
		// coolDown is left at its default; one shell appears within 64 frames and a second on the
		// frame after.
		Host.Frame(64);
		Assert.Single(GameObject.FindGameObjectsWithTag("Shell"));
		Host.Frame();
		Assert.Equal(2, GameObject.FindGameObjectsWithTag("Shell").Length);
	}

	[Fact]
	public void S16_PlayerTurretTakes15AHitAndGoesAtZero()
	{
		GameObject turret = Make("Turret", typeof(PushkaPlayerHP));
		Host.Frame();
		// The first frame sets the static pushkadamage to 25.
		Assert.Equal(25, PushkaPlayerHP.pushkadamage);
		Make("Sphere");
		Hit(turret, 1);
		Hit(turret, 1.2f, "Sphere");
		Wall(turret);
		for (int i = 0; i < 19; i++)
			Hit(turret, 1, "Sphere");
		Host.Frame();
		Assert.Equal(15, Get<PushkaPlayerHP>(turret).curHealth);
		Hit(turret, 1, "Sphere");
		Host.Frame();
		Assert.True(turret == null);
	}

	[Fact]
	public void S16_EnemyTurretPaysByTagAndDiesIntoItsCorpse()
	{
		GameObject turret = Make("Turret", typeof(pushkahp));
		Get<pushkahp>(turret).dead = Host.Prefab(Make("Corpse"));
		Money.startmoney = 0;
		Make("Deadgun");
		Host.Frame();
		Hit(turret, 1);
		Hit(turret, 1, "Deadgun");
		Host.Frame();
		Assert.Equal(35, Get<pushkahp>(turret).hp);
		// Two Deadalien hits take the turret to zero and pay 15 into Money.startmoney, which
		// started at 0; the next frame swaps the turret for one Corpse.
		Hit(turret, 1, "Deadalien");
		Hit(turret, 1, "Deadalien");
		Assert.Equal(15, Money.startmoney);
		Host.Frame();
		Assert.True(turret == null);
		Assert.Single(GameObject.FindGameObjectsWithTag("Corpse"));
	}

	// A build pad with its buy button and the bought turret's parts, switched off, in a child.
	static GameObject Pad(float cost)
	{
		GameObject pad = Make("Pad", typeof(Animation), typeof(triggercontrolpushka), typeof(buypushka));
		// The turret child carries the four components a purchase switches on; both attack
		// components aim through the same AIPushka.
		GameObject gun = Make("PushkaPlayer", typeof(AIPushka), typeof(PushkaAttackplayer), typeof(PushkaAttackplayer1), typeof(PushkaPlayerHP));
		gun.transform.parent = pad.transform;
		Get<PushkaAttackplayer>(gun).zonatarget = Get<AIPushka>(gun);
		Get<PushkaAttackplayer1>(gun).zonatarget = Get<AIPushka>(gun);
		// All four start disabled so the buy test can see them switched on.
		foreach (Component c in new Component[] { Get<AIPushka>(gun), Get<PushkaAttackplayer>(gun), Get<PushkaAttackplayer1>(gun), Get<PushkaPlayerHP>(gun) })
			((MonoBehaviour)c).enabled = false;
		var buy = Get<buypushka>(pad);
		buy.costpushka = cost;
		buy.image = new Texture { name = "pushkaimage" };
		return pad;
	}

	[Fact]
	public void S17_BuyingATurretChargesOnceAndSwitchesItOn()
	{
		Money.startmoney = 1000;
		GameObject pad = Pad(600);
		Host.Frame();
		Assert.DoesNotContain(Host.Drawn, l => l.Contains("pushkaimage"));
		// The pad reacts to a RobotAttacking collider entering, and the next frame draws the buy
		// button with the pushkaimage texture.
		pad.SendMessage("OnTriggerEnter", Make("RobotAttacking").AddComponent<Collider>());
		Host.Frame();
		Host.Press("pushkaimage");
		// The cost is taken once: 1000 − 600 = 400.
		Assert.Equal(400, Money.startmoney);
		var buy = Get<buypushka>(pad);
		Assert.True(buy.script.enabled && buy.script2.enabled && buy.script3.enabled && buy.script4.enabled);
		Assert.True(Get<Animation>(pad).IsPlaying("PushkaPlayerTrue"));
		Host.Frame();
		Assert.DoesNotContain(Host.Drawn, l => l.Contains("pushkaimage"));
	}

	[Fact]
	public void S17_BuyButtonNeedsThePlayerInsideAndEnoughMoney()
	{
		Money.startmoney = 100;
		GameObject pad = Pad(600);
		Host.Frame();
		// A Sphere entering does not enable the buy menu, even after two frames.
		pad.SendMessage("OnTriggerEnter", Make("Sphere").AddComponent<Collider>());
		Host.Frame(2);
		Assert.False(Get<buypushka>(pad).enabled);
		Collider player = Make("RobotAttacking").AddComponent<Collider>();
		pad.SendMessage("OnTriggerEnter", player);
		Host.Frame();
		// With 100 against a cost of 600, the press charges nothing and leaves the turret off.
		Host.Press("pushkaimage");
		Assert.Equal(100, Money.startmoney);
		Assert.False(Get<buypushka>(pad).script.enabled);
		// Leaving the trigger hides the button again.
		pad.SendMessage("OnTriggerExit", player);
		Host.Frame();
		Assert.DoesNotContain(Host.Drawn, l => l.Contains("pushkaimage"));
	}

	[Fact]
	public void S18_GeneratorAtZeroShowsItsWreckAndSwitchesTheTurretOff()
	{
		GameObject enemy = new GameObject("Enemy");
		enemy.active = false;
		GameObject gen = Make("Generator", typeof(ControlGenerator), typeof(destroytime));
		var control = Get<ControlGenerator>(gen);
		for (int i = 1; i <= 6; i++)
			typeof(ControlGenerator).GetField("obj" + i).SetValue(control, new GameObject("Part"));
		control.enemy = enemy;
		Get<destroytime>(gen).enabled = false;
		GameObject player = Make("RobotAttacking");
		GameObject turret = Make("Turret", typeof(PushkaAI), typeof(pushkaoff));
		GameObject barrel = Make("Barrel", typeof(PushkaAttack));
		barrel.transform.parent = turret.transform;
		Get<PushkaAttack>(barrel).target = player;
		Host.Frame();
		// Twelve hits, four rounds of the three tags, bring hp to 6 and leave the wreck, the enemy
		// object and the timer off.
		for (int i = 0; i < 4; i++)
			foreach (string tag in new[] { "Dead", "Deadgun", "Deadalien" })
				Hit(gen, 1, tag);
		Host.Frame();
		Assert.Equal(6, ControlGenerator.hp);
		Assert.False(control.obj1.active || enemy.active || Get<destroytime>(gen).enabled);
		Assert.True(Get<PushkaAI>(turret).enabled);

		// The Deadgun hit that ends the generator shows its parts, activates enemy and turns off
		// both the turret's PushkaAI and its barrel's PushkaAttack.
		Hit(gen, 1, "Deadgun");
		Host.Frame();
		Assert.True(control.obj1.active && control.obj6.active && enemy.active);
		Assert.False(Get<PushkaAI>(turret).enabled || Get<PushkaAttack>(barrel).enabled);
		// 191 frames, just under 3 s at 1/64 s, leave the generator standing; the 192nd frame, at
		// 3 s, removes it.
		Host.Frame(191);
		Assert.False(gen == null);
		Host.Frame();
		Assert.True(gen == null);
	}
}
