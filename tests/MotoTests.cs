/*
 * Drives the motorbike scenes through Host frames, presses and clicks. The menu's difficulty
 * buttons set static flags on loadingmotodrive. speed moves the rider and writes a per-difficulty
 * record to PlayerPrefs. The dead, delete, planetrigger and leveltrue scripts react to trigger
 * messages by stopping the ride or opening the crash and level-complete screens. Checks read
 * Host.Drawn, whose lines give the kind, the quoted text or texture name, x,y and width x height,
 * and Host.Loads, the scenes requested so far. The difficulty flags, speed.hp and Time.timeScale
 * are statics shared between scripts, so several tests set them before the first frame.
 */
using UnityEngine;
using Xunit;

public class MotoTests : GameTest
{
	/// <summary>
	/// Sets all three flags together, so a test can start from any mix, including all of them true.
	/// </summary>
	static void Difficulty(bool easy, bool medium, bool hard)
	{
		loadingmotodrive.leveleasy = easy;
		loadingmotodrive.levelmedium = medium;
		loadingmotodrive.levelhard = hard;
	}

	// The ride's pause buttons: onmenu1 with its Menutd1 switched off, as the scene holds them.
	static GameObject PauseButtons()
	{
		// onmenu1 reaches its Menutd1 through the menutd field, and the pause button is what
		// switches Menutd1 on.
		GameObject gui = Make("gui", typeof(onmenu1), typeof(Menutd1));
		Get<onmenu1>(gui).menutd = Get<Menutd1>(gui);
		Get<Menutd1>(gui).enabled = false;
		return gui;
	}

	[Fact]
	public void M1_MenuPicksTheDifficultyAndShowsTheScores()
	{
		PlayerPrefs.SetInt("SCOREEASY", 12);
		PlayerPrefs.SetInt("SCOREHARD", 7);
		Make("menu", typeof(menu));
		Host.Frame();
		// A fresh menu draws only Play and Score, both at x 462 and 128 pixels apart vertically.
		Assert.Equal(new[] { "Button \"Play\" 462,384 102x76", "Button \"Score\" 462,512 102x76" }, Host.Drawn);

		Host.Press("Score");
		Host.Frame();
		Assert.Contains("Window \"Score\" 170,256 682.67x256", Host.Drawn);
		Assert.Contains("Label \"Score : 12\" 234,448 1000x100", Host.Drawn);
		// SCOREMEDIUM was never set, so the middle column reads 0. The columns sit at x 234,
		// 471.18 and 703 for easy, medium and hard.
		Assert.Contains("Label \"Score : 0\" 471.18,448 1000x100", Host.Drawn);
		Assert.Contains("Label \"Score : 7\" 703,448 1000x100", Host.Drawn);

		Host.Press("Back");
		Host.Frame();
		Assert.DoesNotContain(Host.Drawn, l => l.StartsWith("Window"));
		Host.Press("Play");
		Host.Frame();
		Assert.Equal(new[] { "Easy", "Medium", "Hard", "Back" }, Host.Drawn.ConvertAll(l => l.Split('"')[1]));
		Host.Press("Hard");
		// Pressing Hard requests loadingmotodrive straight away, with no frame in between, and
		// leaves only levelhard set.
		Assert.Equal(new[] { "loadingmotodrive" }, Host.Loads);
		Assert.True(loadingmotodrive.levelhard);
		Assert.False(loadingmotodrive.leveleasy || loadingmotodrive.levelmedium);
	}

	[Fact]
	public void M2_RideAtTheDifficultysSpeedAndTheMenuShowsTheRecord()
	{
		Make("menu", typeof(menu));
		Host.Frame();
		Host.Press("Play");
		Host.Press("Medium");
		Make("loadingmotodrive", typeof(loadingmotodrive));
		Host.Frame();
		// On its first frame, loadingmotodrive moves on to the bonus scene.
		Assert.Equal(new[] { "loadingmotodrive", "bonus" }, Host.Loads);

		GameObject rider = Make("Player", typeof(speed));
		GameObject wall = Make("wall", typeof(dead));
		Host.Frame(64);
		// At medium speed, 64 frames carry the rider to z 30; the easy test gets 20 from the same
		// 64 frames.
		Assert.Equal(30, rider.transform.position.z);
		wall.SendMessage("OnTriggerEnter", rider.AddComponent<Collider>());
		// After the wall trigger, eight more frames leave the rider where it was, and 30 is saved
		// as the medium record.
		Host.Frame(8);
		Assert.Equal(30, rider.transform.position.z);
		Assert.Equal(30, PlayerPrefs.GetInt("SCOREMEDIUM"));

		Application.LoadLevel("menu");
		Host.Frame();
		// The menu object is made again after the load, and its score screen now shows 30 under
		// medium and 0 under easy.
		Make("menu", typeof(menu));
		Host.Frame();
		Host.Press("Score");
		Host.Frame();
		Assert.Contains("Label \"Score : 30\" 471.18,448 1000x100", Host.Drawn);
		Assert.Contains("Label \"Score : 0\" 234,448 1000x100", Host.Drawn);
	}

	[Fact]
	public void M3_CrashStopsTheRideSavesTheScoreAndOpensTheCrashMenu()
	{
		Difficulty(false, false, true);
		PlayerPrefs.SetInt("SCOREHARD", 5);
		GameObject rider = Make("Player", typeof(speed));
		var view = new GameObject("view");
		GameObject cam = Make("cam", typeof(deadcamera));
		Get<deadcamera>(cam).target = view;
		var wreck = new GameObject("wreck");
		GameObject wall = Make("wall", typeof(dead));
		Get<dead>(wall).target = wreck;
		var rock = new GameObject("rock");
		GameObject gap = Make("gap", typeof(delete));
		Get<delete>(gap).obj1 = rock;
		PauseButtons();
		// At hard, 32 frames of riding produce the score of 20 that later replaces the stored 5.
		Host.Frame(32);

		var body = rider.AddComponent<Collider>();
		// The gap trigger must remove both rock and the wall's wreck and set deadknopka before the
		// wall is touched.
		gap.SendMessage("OnTriggerEnter", body);
		Host.Frame();
		Assert.True(rock == null && wreck == null);
		Assert.True(dead.deadknopka);

		wall.SendMessage("OnTriggerEnter", body);
		// The wall drops speed.hp to 0 immediately. The frames after it stop time, save the score
		// and give the camera's view object a Rigidbody without moving it.
		Assert.Equal(0, speed.hp);
		Host.Frame(32);
		Assert.Equal(0, Time.timeScale);
		Assert.Equal(20, PlayerPrefs.GetInt("SCOREHARD"));
		Assert.NotNull(view.GetComponent<Rigidbody>());
		Assert.Equal(0, view.transform.position.z);
		Assert.Equal(new[] { "Button \"Restart\" 452,256 102x76", "Button \"Menu\" 452,384 102x76" }, Host.Drawn);
		// Each click hits a button's centre: 452 + 102/2 = 503, 256 + 76/2 = 294 for Restart and
		// 384 + 38 = 422 for Menu. Restart requests bonus and Menu requests menu.
		Host.Click(503, 294);
		Host.Click(503, 422);
		Host.Frame();
		Assert.Equal(new[] { "bonus", "menu" }, Host.Loads);
	}

	[Fact]
	public void M4_PauseMenuResumesAndGoesBackToTheMenu()
	{
		Make("Player", typeof(speed));
		GameObject gui = PauseButtons();
		Host.Frame();
		// Before pausing, only the small Menu button at 0,50 is expected.
		Assert.Contains("Button \"Menu\" 0,50 102x76", Host.Drawn);

		Host.Press("Menu");
		Host.Frame();
		// Pressing Menu stops time and enables Menutd1, which draws Resume, Restart and Menu in a
		// column.
		Assert.Equal(0, Time.timeScale);
		Assert.True(Get<Menutd1>(gui).enabled);
		Assert.Contains("Button \"Resume\" 452,128 102x76", Host.Drawn);
		Assert.Contains("Button \"Restart\" 452,256 102x76", Host.Drawn);
		Assert.Contains("Button \"Menu\" 452,384 102x76", Host.Drawn);

		Host.Press("Resume");
		Host.Frame();
		Assert.Equal(1, Time.timeScale);
		Assert.DoesNotContain(Host.Drawn, l => l.Contains("Resume"));

		Host.Press("Menu");
		Host.Frame();
		// With the pause menu open again, the click at 503,422 lands on its Menu button, and that
		// is the test's only load.
		Host.Click(503, 422);
		Host.Frame();
		Assert.Equal(new[] { "menu" }, Host.Loads);
	}

	[Fact]
	public void M5_M6_ThePlaneShowsLevelCompleteAndRestarts()
	{
		GameObject rider = Make("Player");
		GameObject plane = Make("plane", typeof(planetrigger));
		Make("end", typeof(leveltrue));
		Host.Frame();
		plane.SendMessage("OnTriggerEnter", rider.AddComponent<Collider>());
		// The plane trigger stops time before any frame runs, and time stays stopped while
		// leveltrue draws its window.
		Assert.Equal(0, Time.timeScale);
		Host.Frame();
		Assert.Equal(0, Time.timeScale);
		Assert.Equal(new[] { "Window \"Level Complete\" 341,256 341x128", "Button \"Restart\" 443,301 128x76" }, Host.Drawn);
		Host.Press("Restart");
		// The window's Restart requests a scene named "0".
		Assert.Equal(new[] { "0" }, Host.Loads);
	}

	[Fact]
	public void X1_PanelDrawsItsTexture()
	{
		GameObject go = Make("panel", typeof(panel));
		Get<panel>(go).bo = new Texture2D { name = "bo" };
		Host.Frame();
		// The label names the texture it shows and is 297 pixels square.
		Assert.Equal(new[] { "Label bo 0,0 297x297" }, Host.Drawn);
	}

	[Fact]
	public void X2_AnimationSpeedFollowsTheField()
	{
		GameObject bike = Make("bike", typeof(Animation), typeof(speedanimat));
		// A null clip is added only to create a state named Take.
		Get<Animation>(bike).AddClip(null, "Take");
		Get<speedanimat>(bike).speed = 2;
		GameObject robot = Make("robot", typeof(Animation), typeof(speedanimation));
		Get<Animation>(robot).AddClip(null, "SpawnRobotWalk");
		Get<speedanimation>(robot).speed = 3;
		Host.Frame();
		Assert.Equal(2, Get<Animation>(bike)["Take"].speed);
		Assert.Equal(3, Get<Animation>(robot)["SpawnRobotWalk"].speed);

		// After the field is changed, the next frame applies the new speed, so the clip speed
		// keeps following the field rather than being set once.
		Get<speedanimat>(bike).speed = 0.5f;
		Host.Frame();
		Assert.Equal(0.5f, Get<Animation>(bike)["Take"].speed);
	}

	[Fact]
	public void X3_TouchControlCountsTouchesBeganAtATrigger()
	{
		GameObject pad = Make("pad", typeof(touchcontrol));
		GameObject rider = Make("Player");
		Host.Frame();
		// Of three touches, two are in the Began phase, which is why the label reads 2.
		Input.SetTouches(new Touch { phase = TouchPhase.Began }, new Touch { phase = TouchPhase.Moved }, new Touch { phase = TouchPhase.Began });
		pad.SendMessage("OnTriggerEnter", rider.AddComponent<Collider>());
		Host.Frame();
		Assert.Equal(new[] { "Label \"Count3 = 2\" 200,300 150x100" }, Host.Drawn);
	}

	[Fact]
	public void M1_BackReturnsAndEachDifficultyClearsTheOthers()
	{
		// All three flags start true, so the Easy press must clear the other two.
		Difficulty(true, true, true);
		Make("menu", typeof(menu));
		Host.Frame();
		Host.Press("Play");
		Host.Press("Back");
		Host.Frame();
		// Back from the difficulty list brings back the Play and Score buttons.
		Assert.Equal(new[] { "Play", "Score" }, Host.Drawn.ConvertAll(l => l.Split('"')[1]));
		Host.Press("Play");
		Host.Press("Easy");
		Assert.True(loadingmotodrive.leveleasy);
		Assert.False(loadingmotodrive.levelmedium || loadingmotodrive.levelhard);
	}

	[Fact]
	public void M2_ALowerScoreKeepsTheRecordAndTheRiderStops()
	{
		Difficulty(true, false, false);
		PlayerPrefs.SetInt("SCOREEASY", 100);
		PlayerPrefs.SetInt("SCOREHARD", 5);
		GameObject rider = Make("Player", typeof(speed));
		Host.Frame(64);
		// At easy speed, 64 frames give a score of 20.
		Assert.Equal(20, Get<speed>(rider).score);
		speed.hp = 0;
		Host.Frame(64);
		// With hp at 0 the rider stops at z 20. Since 20 is below the stored 100, the easy record
		// stays at 100, and SCOREHARD is not touched.
		Assert.Equal(20, rider.transform.position.z);
		Assert.Equal(100, PlayerPrefs.GetInt("SCOREEASY"));
		Assert.Equal(100, speed.recordscoreeasy);
		Assert.Equal(5, PlayerPrefs.GetInt("SCOREHARD"));
	}

	[Fact]
	public void M3_M6_OnlyThePlayerCrashesPausesOrRemoves()
	{
		// hp starts at 1, so a crash would show up as a change.
		speed.hp = 1;
		Make("Player");
		var wreck = new GameObject("wreck");
		GameObject wall = Make("wall", typeof(dead), typeof(planetrigger));
		Get<dead>(wall).target = wreck;
		var rock = new GameObject("rock");
		GameObject gap = Make("gap", typeof(delete));
		Get<delete>(gap).obj1 = rock;
		Host.Frame();
		// This collider's object is not tagged Player, so every trigger below must ignore it.
		var other = new GameObject("other").AddComponent<Collider>();
		wall.SendMessage("OnTriggerEnter", other);
		gap.SendMessage("OnTriggerEnter", other);
		Host.Frame(32);
		Assert.Equal(1, speed.hp);
		Assert.Equal(1, Time.timeScale);
		Assert.False(dead.deadknopka);
		Assert.True(rock != null && wreck != null);
	}

	[Fact]
	public void M5_LevelCompleteStaysHiddenUntilAx()
	{
		// With ax set true and no trigger sent, two frames draw nothing and time keeps running.
		leveltrue.ax = true;
		Make("end", typeof(leveltrue));
		Host.Frame(2);
		Assert.Empty(Host.Drawn);
		Assert.Equal(1, Time.timeScale);
	}
}
