using UnityEngine;
using Xunit;

public class TowerMenuTests : GameTest
{
	[Fact]
	public void T1_LevelListFollowsLevelSaveAndLoadsTheChosenLevel()
	{
		PlayerPrefs.SetInt("LevelSave", 3);
		loading.deadlevel = true;
		GameObject menu = Make("Menutd", typeof(MAINMenutd), typeof(levelmenu));
		Get<levelmenu>(menu).enabled = false;
		Host.Frame();
		Assert.Contains(Host.Drawn, l => l.StartsWith("Button \"Play\""));
		Assert.DoesNotContain(Host.Drawn, l => l.Contains("\"level 1\""));

		Host.Press("Play");
		Host.Frame(2);
		Assert.False(Get<MAINMenutd>(menu).enabled);
		Assert.Contains("Button \"level 1\" 192,128 102x76", Host.Drawn);
		Assert.Contains(Host.Drawn, l => l.Contains("\"level 3\""));
		Assert.DoesNotContain(Host.Drawn, l => l.Contains("\"level 4\""));

		Host.Press("level 3");
		Assert.Equal(new[] { "loading" }, Host.Loads);
		Assert.True(loading.level3);
		Assert.False(loading.level1 || loading.deadlevel);
	}
}
