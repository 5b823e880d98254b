using UnityEngine;

/// <summary>
/// The script of the "loading" scene: loads the level that the menus flagged, moved on by restart.
/// </summary>
[System.Serializable]
public class loading : MonoBehaviour
{
	[System.NonSerialized]
	public static int restart;
	[System.NonSerialized]
	public static bool deadlevel;
	[System.NonSerialized]
	public static bool level1;
	[System.NonSerialized]
	public static bool level2;
	[System.NonSerialized]
	public static bool level3;
	[System.NonSerialized]
	public static bool level4;
	[System.NonSerialized]
	public static bool level5;
	[System.NonSerialized]
	public static bool level6;
	[System.NonSerialized]
	public static bool level7;
	[System.NonSerialized]
	public static bool level8;
	[System.NonSerialized]
	public static bool level9;
	[System.NonSerialized]
	public static bool level10;
	[System.NonSerialized]
	public static bool level11;
	[System.NonSerialized]
	public static bool level12;
	[System.NonSerialized]
	public static bool level13;
	[System.NonSerialized]
	public static bool level14;
	[System.NonSerialized]
	public static bool level15;

	public virtual void Start ()
	{
		// The menus show restart and pass it back, so Restart reloads this level and Next level
		// (restart + 1) reaches the next one.
		Menu.restart = restart;
		menudead.restart = restart;
		menudeadtd.restart = restart;
		menulevelcomplete.restart = restart;
		Menutd.restart = restart;
		endleveltd.restart = restart;
		if (deadlevel)
		{
			Application.LoadLevel("deadlevel");
			return;
		}
		bool[] levels = { level1, level2, level3, level4, level5, level6, level7, level8, level9, level10, level11, level12, level13, level14, level15 };
		for (int n = 0; n < levels.Length; n++)
			if (levels[n])
				Application.LoadLevel("level" + (n + 1 + restart));
	}
}
