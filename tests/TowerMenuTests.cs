/*
 * Checks the tower game's menus: the level list gated by LevelSave, the reset confirmation, the
 * shop, the pause menu and the speed button, plus what the loading object loads. MenuScene and
 * PauseScene wire the menu components to each other. Tests then press drawn buttons by label or
 * texture name and read enabled flags, drawn lines, PlayerPrefs, Time.timeScale and the list of
 * loaded scenes. A level choice travels through static flags such as loading.level3,
 * loading.deadlevel and loading.restart, which a loading object created later turns into a load.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class TowerMenuTests : GameTest
{
	// The "Menutd" scene; next.onlevel is set by a won level.
	static GameObject MenuScene(bool won)
	{
		next.onlevel = won;
		GameObject menu = Make("Menutd", typeof(MAINMenutd), typeof(levelmenu), typeof(resets), typeof(next));
		// levelmenu starts off so that Play on the main menu is the way into the level list;
		// resets and next get both menus to switch between.
		Get<levelmenu>(menu).enabled = false;
		Get<resets>(menu).mmenu = Get<MAINMenutd>(menu);
		Get<resets>(menu).levelsmenu = Get<levelmenu>(menu);
		Get<next>(menu).mainmenu = Get<MAINMenutd>(menu);
		Get<next>(menu).levelmenu = Get<levelmenu>(menu);
		return menu;
	}

	// A level's pause menu, off, and the HUD with its "Menu" and speed buttons.
	static GameObject PauseScene()
	{
		GameObject pause = Make("Menutd", typeof(Menutd));
		Get<Menutd>(pause).enabled = false;
		GameObject hud = Make("hud", typeof(onmenu), typeof(guitime));
		// onmenu is given the pause menu to enable when the HUD's Menu is pressed.
		Get<onmenu>(hud).menutd = Get<Menutd>(pause);
		return hud;
	}

	[Fact]
	public void T1_LevelListFollowsLevelSaveAndLoadsTheChosenLevel()
	{
		// LevelSave 3 limits the list to levels 1 to 3; deadlevel is set true to show that
		// choosing a level clears it.
		PlayerPrefs.SetInt("LevelSave", 3);
		loading.deadlevel = true;
		GameObject menu = MenuScene(false);
		Host.Frame();
		Assert.Contains(Host.Drawn, l => l.StartsWith("Button \"Play\""));
		Assert.DoesNotContain(Host.Drawn, l => l.Contains("\"level 1\""));

		Host.Press("Play");
		Host.Frame(2);
		Assert.False(Get<MAINMenutd>(menu).enabled);
		Assert.Contains("Button \"level 1\" 192,128 102x76", Host.Drawn);
		Assert.Contains(Host.Drawn, l => l.Contains("\"level 3\""));
		Assert.DoesNotContain(Host.Drawn, l => l.Contains("\"level 4\""));

		Host.Press("Back");
		Host.Frame();
		Assert.True(Get<MAINMenutd>(menu).enabled);
		Assert.False(Get<levelmenu>(menu).enabled);

		Host.Press("Play");
		Host.Frame();
		// Choosing level 3 loads the loading scene and, of the flags read here, leaves only
		// loading.level3 set.
		Host.Press("level 3");
		Assert.Equal(new[] { "loading" }, Host.Loads);
		Assert.True(loading.level3);
		Assert.False(loading.level1 || loading.deadlevel);
	}

	[Fact]
	public void T2_ResetLevelsAsksFirstAndOnlyYesClearsProgress()
	{
		PlayerPrefs.SetInt("LevelSave", 5);
		GameObject menu = MenuScene(false);
		Host.Frame();
		Assert.DoesNotContain(Host.Drawn, l => l.Contains("\"Reset levels\""));
		Host.Press("Play");
		Host.Frame(2);

		// Reset levels opens a confirmation window and turns levelmenu off until it is answered.
		Host.Press("Reset levels");
		Assert.Contains(Host.Drawn, l => l.StartsWith("Window \"Are you sure?\""));
		Assert.False(Get<levelmenu>(menu).enabled);
		Host.Press("No");
		Assert.Equal(5, PlayerPrefs.GetInt("LevelSave"));
		Assert.True(Get<levelmenu>(menu).enabled);

		// Yes writes 0 to LevelSave; afterwards level 1 is still listed and level 2 is not.
		Host.Press("Reset levels");
		Host.Press("Yes");
		Assert.Equal(0, PlayerPrefs.GetInt("LevelSave"));
		Host.Frame();
		Assert.DoesNotContain(Host.Drawn, l => l.StartsWith("Window"));
		Assert.Contains(Host.Drawn, l => l.Contains("\"level 1\""));
		Assert.DoesNotContain(Host.Drawn, l => l.Contains("\"level 2\""));
	}

	[Fact]
	public void T3_AfterAWinTheMenuOpensOnTheLevelList()
	{
		// timeScale starts at 0 to show that opening after a win sets it back to 1.
		Time.timeScale = 0;
		GameObject menu = MenuScene(true);
		Host.Frame(2);
		Assert.False(Get<MAINMenutd>(menu).enabled);
		Assert.True(Get<levelmenu>(menu).enabled);
		Assert.Contains(Host.Drawn, l => l.Contains("\"level 1\""));
		Assert.DoesNotContain(Host.Drawn, l => l.Contains("\"Play\""));
		Assert.Equal(1, Time.timeScale);
	}

	[Fact]
	public void T4_ShopShowsTheMoneyAndBackReturnsToTheLevelList()
	{
		shop.money = 50;
		GameObject menu = Make("Menutd", typeof(MAINMenutd), typeof(levelmenu), typeof(shop));
		Get<MAINMenutd>(menu).onlevel = true;
		Get<MAINMenutd>(menu).enabled = false;
		Get<levelmenu>(menu).enabled = false;
		Get<shop>(menu).levelmenu = Get<levelmenu>(menu);
		Get<shop>(menu).bn = Get<shop>(menu);
		Host.Frame();
		Assert.Contains(Host.Drawn, l => l.StartsWith("Label \"$50\""));

		// Back turns the shop off and the level list on, and the money label goes with the shop.
		Host.Press("Back");
		Host.Frame();
		Assert.False(Get<shop>(menu).enabled);
		Assert.Contains(Host.Drawn, l => l.Contains("\"level 1\""));
		Assert.DoesNotContain(Host.Drawn, l => l.Contains("$50"));
	}

	[Fact]
	public void T5_LoadingLoadsTheFlaggedLevelMovedOnByRestart()
	{
		PlayerPrefs.SetInt("LevelSave", 2);
		MenuScene(true);
		Host.Frame(2);
		Host.Press("level 2");
		// The loading object loads whichever level is flagged, level2 here.
		Make("loading", typeof(loading));
		Host.Frame();

		// restart 1 moves the flagged level 2 on to level3, and afterwards Menutd.restart and
		// endleveltd.restart both hold 1.
		loading.restart = 1;
		Make("loading", typeof(loading));
		Host.Frame();
		Assert.Equal(new[] { "loading", "level2", "level3" }, Host.Loads);
		Assert.Equal(1, Menutd.restart);
		Assert.Equal(1, endleveltd.restart);
	}

	[Fact]
	public void T6_StartMoneyPricesAndIncome()
	{
		// lv8 sets the starting money to 240, and the first frame sets the static prices read
		// below.
		Get<lave>(Make("lave", typeof(lave))).lv8 = true;
		Get<ab>(Make("ab", typeof(ab))).level3 = true;
		Host.Frame();
		Assert.Contains("Label \"$ 240\" 225.87,15.81 100x100", Host.Drawn);
		Assert.Equal(10, lave.pulemetcost);
		Assert.Equal(210, lave.summapulemetupgrade5);
		Assert.Equal(120, lave.summaprotankupgrade2);
		Assert.Equal(630, lave.summarocketupgrade5);
		Assert.Equal(400, lave.summaplazmaupgrade3);
		Assert.Equal(3150, lave.summazavodupgrade5);

		// At 1/64 s, 127 frames leave money at 240, the 128th frame (2 s) adds 8, and 128 frames
		// later it is 256.
		Host.Frame(126);
		Assert.Equal(240, lave.money);
		Host.Frame();
		Assert.Equal(248, lave.money);
		Host.Frame(128);
		Assert.Equal(256, lave.money);
	}

	[Fact]
	public void T7_SpeedButtonSwitchesTheTimeScale()
	{
		guitime speed = Get<guitime>(Make("guitime", typeof(guitime)));
		speed.imagenormal = new Texture2D { name = "normal" };
		speed.imagespeed = new Texture2D { name = "fast" };
		// At half speed only the button with the fast texture is drawn; pressing it leaves 0.5,
		// and the following frame offers the normal button, which restores 1.
		Time.timeScale = 0.5f;
		Host.Frame();
		Assert.Equal(new[] { "Button fast 42,7 49x43" }, Host.Drawn);

		Host.Press("fast");
		Assert.Equal(0.5f, Time.timeScale);
		Host.Frame();
		Host.Press("normal");
		Assert.Equal(1, Time.timeScale);
	}

	[Fact]
	public void T8_PauseMenuResumesAndRestarts()
	{
		PauseScene();
		// Menutd.restart is carried over to loading.restart when Restart is pressed.
		Menutd.restart = 2;
		Host.Frame();
		// Menu pauses by setting timeScale to 0 and shows the pause buttons.
		Host.Press("Menu");
		Host.Frame();
		Assert.Equal(0, Time.timeScale);
		Assert.Contains(Host.Drawn, l => l.StartsWith("Button \"Resume\""));

		Host.Press("Resume");
		Host.Frame();
		Assert.Equal(1, Time.timeScale);
		Assert.DoesNotContain(Host.Drawn, l => l.StartsWith("Button \"Resume\""));

		Host.Press("Menu");
		Host.Frame();
		Host.Press("Restart");
		Assert.Equal(new[] { "loading" }, Host.Loads);
		Assert.Equal(2, loading.restart);
	}

	[Fact]
	public void LevelsElevenToFifteenLoadOnlyTheirOwnLevel()
	{
		PlayerPrefs.SetInt("LevelSave", 15);
		var loads = new List<string>();
		// Each pass builds a new menu scene and checks the loads as a running list, so each level
		// from 11 to 15 must add loading and then its own level, nothing else.
		for (int n = 11; n <= 15; n++)
		{
			MenuScene(true);
			Host.Frame(2);
			Host.Press("level " + n);
			Make("loading", typeof(loading));
			Host.Frame();
			loads.Add("loading");
			loads.Add("level" + n);
			Assert.Equal(loads, Host.Loads);
		}
	}

	[Fact]
	public void DeadlevelGoesToTheDeadLevelWhateverLevelIsFlagged()
	{
		PlayerPrefs.SetInt("LevelSave", 1);
		MenuScene(true);
		Host.Frame(2);
		Host.Press("level 1");
		// deadlevel is set after level 1 was chosen, and the loading object loads deadlevel
		// instead.
		loading.deadlevel = true;
		Make("loading", typeof(loading));
		Host.Frame();
		Assert.Equal(new[] { "loading", "deadlevel" }, Host.Loads);
	}

	[Fact]
	public void StartMoneyAndIncomeFollowTheLastFlagOrStayAsSet()
	{
		// With no flag set, the starting money is 20.
		Make("lave", typeof(lave));
		Host.Frame();
		Assert.Equal(20, lave.money);

		lave money = Get<lave>(Make("lave", typeof(lave)));
		// With lv7 and lv14 both set, the money follows lv14, the later flag, giving 180.
		money.lv7 = money.lv14 = true;
		ab income = Get<ab>(Make("ab", typeof(ab)));
		income.level0 = income.level4 = true;
		Host.Frame();
		Assert.Equal(180, lave.money);
		Assert.Equal(10, income.money);

		// This third object keeps the 5 and 0.5 set on it; after 32 frames, 0.5 s, lave.money is 5
		// higher.
		ab own = Get<ab>(Make("ab", typeof(ab)));
		own.money = 5;
		own.timeout = 0.5f;
		Host.Frame(32);
		Assert.Equal(185, lave.money);
	}

	[Fact]
	public void PauseHidesTheSpeedButtonAndMenuGoesToTheFirstLevel()
	{
		PauseScene();
		Host.Frame();
		// guitime has no textures here, so its button is drawn as null.
		Assert.Contains("Button null 42,7 49x43", Host.Drawn);
		Host.Press("Menu");
		Host.Frame();
		Assert.DoesNotContain("Button null 42,7 49x43", Host.Drawn);

		// The pause menu's "Menu" is drawn before the HUD's.
		Host.Press("Menu");
		Assert.Equal(new[] { "0" }, Host.Loads);
	}
}
