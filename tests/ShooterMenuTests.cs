/*
 * Drives the shooter's title screen and in-level menus through Host presses and frames. Each test
 * checks which menu components end up enabled, what they draw, Time.timeScale and the scenes
 * requested. Title and Level build the objects the menus work with. Flag sets loading's level
 * flags directly, Load runs the loading scene, and Finish sends the player into the finish
 * trigger. Level flags, restart counters, hp and bronia are statics on loading, Menu, menudead and
 * CharacterAnimation, so one scene's menu writes what the next scene's loading reads. For example,
 * the level1 flag plus loading.restart 1 loads level2.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class ShooterMenuTests : GameTest
{
	// The title scene: every panel on one object; options starts off.
	static GameObject Title()
	{
		GameObject title = Make("Title", typeof(MAINMenu), typeof(controlmenu), typeof(modemenu), typeof(levelmenu), typeof(options));
		// options starts disabled, so pressing Options is what has to switch it on.
		Get<options>(title).enabled = false;
		return title;
	}

	// A level: the player (tagged as the turrets and the finish look for it) with the in-game menus
	// on a child, and the finish trigger. MAINMenu's Update needs the modemenu beside it.
	static GameObject Level()
	{
		GameObject player = Make("RobotAttacking", typeof(Animation), typeof(CharacterAnimation), typeof(Money));
		var body = Get<CharacterAnimation>(player);
		body.obj1 = new GameObject("obj1"); body.obj2 = new GameObject("obj2"); body.obj3 = new GameObject("obj3");
		body.obj4 = new GameObject("obj4"); body.obj5 = new GameObject("obj5"); body.obj6 = new GameObject("obj6");
		GameObject ui = Make("Menu", typeof(MenuControler), typeof(GoHealthmenu), typeof(Healthmenu), typeof(GoGunsmenu), typeof(Gunsmenu),
			typeof(MAINMenu), typeof(modemenu), typeof(GoMenu), typeof(Menu), typeof(menudead), typeof(gomenudead));
		// The in-game menus are parented under the player.
		ui.transform.parent = player.transform;
		Get<modemenu>(ui).enabled = false;
		// The pause button draws this texture, and its name, pause, is how the tests press it and
		// how it appears in Drawn.
		Get<GoMenu>(ui).image = new Texture { name = "pause" };
		GameObject finish = Make("Finish", typeof(levelcomplete), typeof(menulevelcomplete));
		// levelcomplete is given the level's MAINMenu, which the finish switches off.
		Get<levelcomplete>(finish).mainmenu = Get<MAINMenu>(ui);
		return ui;
	}

	static void Finish()
	{
		// Finish adds a fresh Collider to the player on each call. The finish trigger is expected
		// to react to the RobotAttacking tag.
		GameObject.FindWithTag("Finish").SendMessage("OnTriggerEnter", GameObject.FindWithTag("RobotAttacking").AddComponent<Collider>());
	}

	// Only this level's flag set, as levelmenu sets them.
	static void Flag(string level)
	{
		// Only bool fields are touched, and each is set with a null target, so they must be
		// static. Every one except the named level becomes false.
		foreach (var f in typeof(loading).GetFields())
			if (f.FieldType == typeof(bool))
				f.SetValue(null, f.Name == level);
	}

	// Runs the loading scene; gives the level it loads.
	static string Load()
	{
		Make("loading", typeof(loading));
		Host.Frame();
		// After one frame of the loading script, the name of the scene it loaded is returned.
		return Application.loadedLevelName;
	}

	[Fact]
	public void S1_TitlePlayShowsModesWithMissionsDeadLevelAndBack()
	{
		GameObject title = Title();
		Host.Frame();
		Host.Press("Play");
		Host.Frame(2);
		// Play disables MAINMenu, and the mode menu then draws Missions at 225,180.
		Assert.False(Get<MAINMenu>(title).enabled);
		Assert.Contains("Button \"Missions\" 225,180 100x50", Host.Drawn);

		Host.Press("Back");
		Host.Frame(2);
		Assert.False(Get<modemenu>(title).enabled);
		Assert.Contains("Button \"Play\" 350,100 100x50", Host.Drawn);
		Host.Press("Quit");
		// Quit is recorded in Host.quit rather than closing anything.
		Assert.True(Host.quit);

		// With LevelSave at 2, the mission list starts at a level 1 button at 192,128.
		PlayerPrefs.SetInt("LevelSave", 2);
		Host.Press("Play");
		Host.Frame(2);
		Host.Press("Missions");
		Host.Frame(2);
		Assert.True(Get<levelmenu>(title).enabled);
		Assert.False(Get<modemenu>(title).enabled);
		Assert.Contains("Button \"level 1\" 192,128 102x76", Host.Drawn);
		Host.Press("Back");
		Host.Frame(2);
		Assert.False(Get<levelmenu>(title).enabled);
		Assert.True(Get<modemenu>(title).enabled);
		Host.Press("Back");
		Host.Frame(2);
		Assert.True(Get<MAINMenu>(title).enabled);
		Assert.False(Get<modemenu>(title).enabled);
		Assert.DoesNotContain(Host.Drawn, l => l.Contains("\"Missions\""));
		Host.Press("Play");
		Host.Frame(2);
		Host.Press("Missions");
		Host.Frame(2);
		Host.Press("level 2");
		Assert.Equal(new[] { "loading" }, Host.Loads);
		// Choosing level 2 must leave level2 as the only true bool on loading.
		Assert.Equal(new[] { "level2" }, typeof(loading).GetFields().Where(f => f.FieldType == typeof(bool) && (bool)f.GetValue(null)).Select(f => f.Name));

		Flag("level3");
		Title();
		Host.Frame();
		Host.Press("Play");
		Host.Frame(2);
		// The level3 flag is set beforehand, yet Load returns deadlevel, so the DEAD Level button
		// must override the earlier flag.
		Host.Press("DEAD Level");
		Assert.Equal(new[] { "loading", "loading" }, Host.Loads);
		Assert.Equal("deadlevel", Load());
	}

	[Fact]
	public void S2_OptionsSetQualityPresetsAndTheScreenStaysFixed()
	{
		GameObject title = Title();
		Host.Frame();
		Host.Press("Options");
		Host.Frame();
		Host.Press("Fastest");
		// Quality changes the moment a button is pressed, with no frame needed.
		Assert.Equal(QualityLevel.Fastest, QualitySettings.currentLevel);
		Host.Press("Fantastic");
		Assert.Equal(QualityLevel.Fantastic, QualitySettings.currentLevel);
		Host.Press("Back");
		Host.Frame();
		Assert.False(Get<options>(title).enabled);
		Assert.True(Get<MAINMenu>(title).enabled);
		Assert.DoesNotContain(Host.Drawn, l => l.Contains("Fastest"));

		Make("ac", typeof(ac));
		Host.Frame();
		// ac switches quality to Fastest on its first frame, and optionfantastic switches it to
		// Fantastic.
		Assert.Equal(QualityLevel.Fastest, QualitySettings.currentLevel);
		Make("optionfantastic", typeof(optionfantastic));
		Host.Frame();
		Assert.Equal(QualityLevel.Fantastic, QualitySettings.currentLevel);
		Make("screen", typeof(screen));
		Screen.SetResolution(640, 480, false);
		Host.Frame();
		// On its frame, screen turns the 640x480 windowed mode into 900x480 fullscreen, keeping
		// the height that was set.
		Assert.Equal((900, 480, true), (Screen.width, Screen.height, Screen.fullScreen));
	}

	[Fact]
	public void S3_InventoryPanelsShowGunStatsHealthAndMoney()
	{
		// These statics are printed as they are, so 3.5 must show without rounding.
		TestAIZombi.damage = 3.5f;
		TestAIZombi.gundamage = 15;
		TestAIZombi.gunaliendamage = 30;
		GameObject ui = Level();
		Host.Frame();
		// At the start only the Go toggles and MAINMenu are enabled, and no labels are drawn.
		Assert.False(Get<Healthmenu>(ui).enabled || Get<Gunsmenu>(ui).enabled || Get<Menu>(ui).enabled);
		Assert.True(Get<GoHealthmenu>(ui).enabled && Get<GoGunsmenu>(ui).enabled && Get<GoMenu>(ui).enabled && Get<MAINMenu>(ui).enabled);
		Assert.DoesNotContain(Host.Drawn, l => l.StartsWith("Label"));

		Host.Press("Health");
		Host.Frame();
		Assert.Contains("Label \"Player Hp: 100\" 0,200 100x40", Host.Drawn);
		Assert.Contains("Label \"bronia: 100\" 0,300 300x90", Host.Drawn);
		// The money label reads $40000 on the Health panel and again on the Guns panel.
		Assert.Contains("Label \"$40000\" 0,400 200x40", Host.Drawn);

		// Pressing Health a second time closes that panel, so Guns opens alone.
		Host.Press("Health");
		Host.Press("Guns");
		Host.Frame();
		Assert.DoesNotContain(Host.Drawn, l => l.Contains("Player Hp"));
		Assert.Contains("Label \"Damage: 3.5\" 0,80 100x40", Host.Drawn);
		Assert.Contains("Label \"Gundamage: 15\" 0,100 100x40", Host.Drawn);
		Assert.Contains("Label \"Gunaliendamage: 30\" 0,120 200x40", Host.Drawn);
		Assert.Contains("Label \"$40000\" 0,400 200x40", Host.Drawn);
	}

	[Fact]
	public void S4_PauseMenuResumesQuitsGoesToTheMainMenuAndRestarts()
	{
		// Menu.restart shows as Restart 2 and is copied to loading.restart when Restart is
		// pressed.
		Menu.restart = 2;
		GameObject ui = Level();
		Host.Frame();
		Host.Press("pause");
		// The pause press stops time and disables MAINMenu before any frame. While paused, the
		// pause, Health and Guns buttons are no longer drawn.
		Assert.Equal(0f, Time.timeScale);
		Assert.False(Get<MAINMenu>(ui).enabled);
		Host.Frame();
		Assert.Contains("Label \"Restart 2\" 20,400 300x80", Host.Drawn);
		Assert.DoesNotContain(Host.Drawn, l => l.Contains("pause") || l.Contains("\"Health\"") || l.Contains("\"Guns\""));

		Host.Press("Resume");
		Host.Frame();
		Assert.Equal(1f, Time.timeScale);
		Assert.True(Get<MAINMenu>(ui).enabled);
		Assert.False(Get<Menu>(ui).enabled);

		Host.Press("pause");
		Host.Frame();
		Host.Press("Quit");
		Assert.True(Host.quit);
		// Quit and MainMenu both work from the same pause screen, and MainMenu requests scene "0".
		Host.Press("MainMenu");
		Assert.Equal(new[] { "0" }, Host.Loads);

		Level();
		Host.Frame();
		Host.Press("pause");
		Host.Frame();
		Host.Press("Restart");
		Assert.Equal(new[] { "0", "loading" }, Host.Loads);
		Assert.Equal(2, loading.restart);
	}

	[Fact]
	public void S5_DeathMenusPauseRestartAndRefillHealth()
	{
		menudead.restart = 1;
		GameObject ui = Level();
		Host.Frame();
		CharacterAnimation.hp = 0;
		CharacterAnimation.bronia = 0;
		// Two frames after hp reaches 0, the death menu is on and time is stopped.
		Host.Frame(2);
		Assert.True(Get<menudead>(ui).enabled);
		Assert.Equal(0f, Time.timeScale);
		Assert.Contains("Label \"Restart 1\" 20,400 300x80", Host.Drawn);

		Host.Press("MainMenu");
		// MainMenu refills hp and bronia to 100 and re-enables MAINMenu at once. The following
		// frame closes menudead and restarts time.
		Assert.True(Get<MAINMenu>(ui).enabled);
		Assert.Equal((100f, 100f), (CharacterAnimation.hp, CharacterAnimation.bronia));
		Host.Frame();
		Assert.False(Get<menudead>(ui).enabled);
		Assert.Equal(1f, Time.timeScale);

		CharacterAnimation.hp = 0;
		Host.Frame(2);
		// A click at 500,275 on the death menu must set Host.quit.
		Host.Click(500, 275);
		Host.Frame();
		Assert.True(Host.quit);
		Host.Press("Restart");
		Assert.Equal(new[] { "loading" }, Host.Loads);

		Host.quit = false;
		// menudeadtd sits on its own object with MAINMenu and modemenu off. One frame after hp
		// reaches 0 it offers Quit, MainMenu and Restart, with the same refill.
		GameObject dead = Make("Dead", typeof(MAINMenu), typeof(modemenu), typeof(menudeadtd));
		Get<MAINMenu>(dead).enabled = false;
		Get<modemenu>(dead).enabled = false;
		CharacterAnimation.hp = 0;
		Host.Frame();
		Host.Press("Quit");
		Assert.True(Host.quit);
		Host.Press("MainMenu");
		Assert.True(Get<MAINMenu>(dead).enabled);
		Assert.Equal((100f, 100f), (CharacterAnimation.hp, CharacterAnimation.bronia));
		Host.Press("Restart");
		Assert.Equal(new[] { "loading", "loading" }, Host.Loads);
	}

	[Fact]
	public void S6_LevelCompleteNextLevelLoadsTheFollowingLevel()
	{
		Flag("level1");
		loading.restart = 0;
		Assert.Equal("level1", Load());
		GameObject ui = Level();
		Host.Frame();
		// A Sphere-tagged collider must not finish the level, so time keeps running until the
		// player arrives.
		GameObject.FindWithTag("Finish").SendMessage("OnTriggerEnter", Make("Sphere").AddComponent<Collider>());
		Assert.Equal(1f, Time.timeScale);
		Finish();
		Assert.Equal(0f, Time.timeScale);
		Assert.False(Get<MAINMenu>(ui).enabled);
		Host.Frame();
		Assert.Contains("Label \"Restart 0\" 20,400 300x80", Host.Drawn);

		// Next level raises loading.restart from 0 to 1, and with the level1 flag still set the
		// next load gives level2.
		Host.Press("Next level");
		Assert.Equal(1, loading.restart);
		Assert.Equal("level2", Load());
		Level();
		Host.Frame();
		Assert.Equal(1f, Time.timeScale);
		Assert.Contains(Host.Drawn, l => l.StartsWith("Button pause"));
	}

	[Fact]
	public void TitleStartsOnTheMainMenuAndOptionsOpenAgainAfterBack()
	{
		// The title's statics are left at values from earlier play, yet the title must still open
		// on the main menu alone.
		controlmenu.back = false;
		controlmenu.enter = 1;
		MAINMenu.vozvrat2 = true;
		GameObject title = Title();
		Host.Frame(2);
		Assert.True(Get<MAINMenu>(title).enabled);
		Assert.False(Get<modemenu>(title).enabled || Get<levelmenu>(title).enabled);

		Host.Press("Options");
		Host.Frame();
		Host.Press("Back");
		// Back and Options pressed within the same frame still reopen options.
		Host.Press("Options");
		Host.Frame();
		Assert.True(Get<options>(title).enabled);
		Host.Press("Back");
		Host.Press("Play");
		Host.Frame(2);
		Assert.False(Get<options>(title).enabled);
		Assert.Contains(Host.Drawn, l => l.Contains("\"Missions\""));
	}

	[Fact]
	public void RestartAfterDeathOrLevelCompleteReloadsTheSameLevel()
	{
		Flag("level1");
		// The level1 flag with restart 1 loads level2. Restart from the death menu and from level
		// complete must keep that result, so neither may change the counter.
		loading.restart = 1;
		Assert.Equal("level2", Load());
		Level();
		Host.Frame();
		CharacterAnimation.hp = 0;
		Host.Frame(2);
		Host.Press("Restart");
		Assert.Equal("level2", Load());

		Level();
		Host.Frame();
		Finish();
		Host.Frame();
		Host.Press("Restart");
		Assert.Equal("level2", Load());

		Level();
		Host.Frame();
		Finish();
		Host.Frame();
		Host.Press("MainMenu");
		// From level complete, MainMenu makes "0" the last scene requested.
		Assert.Equal("0", Host.Loads[Host.Loads.Count - 1]);
	}

	[Fact]
	public void DeathMenuWaitsWhileThePauseMenuIsOpen()
	{
		GameObject ui = Level();
		Host.Frame();
		Host.Press("pause");
		CharacterAnimation.hp = 0;
		Host.Frame(2);
		// While the pause menu is open, hp 0 does not bring up the death menu. After Resume it
		// opens, stops time again and hides the pause button.
		Assert.False(Get<menudead>(ui).enabled);
		Assert.True(Get<Menu>(ui).enabled);

		Host.Press("Resume");
		Host.Frame(2);
		Assert.False(Get<Menu>(ui).enabled);
		Assert.True(Get<menudead>(ui).enabled);
		Assert.Equal(0f, Time.timeScale);
		Assert.DoesNotContain(Host.Drawn, l => l.Contains("pause"));
	}
}
