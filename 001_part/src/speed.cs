using UnityEngine;

/// <summary>
/// The rider: goes forward at the difficulty's speed while hp is 1 and keeps the best score of each
/// difficulty once it crashes (dead sets hp 0).
/// </summary>
[System.Serializable]
public class speed : MonoBehaviour
{
	[System.NonSerialized]
	public static int hp;
	[System.NonSerialized]
	public static float ay;
	[System.NonSerialized]
	public static int recordscoreeasy;
	[System.NonSerialized]
	public static int recordscoremedium;
	[System.NonSerialized]
	public static int recordscorehard;
	public float easy = 20;
	public float medium = 30;
	public float hard = 40;
	public float score;
	private bool saved;

	public virtual void Start ()
	{
		hp = 1;
		if (loadingmotodrive.leveleasy)
			ay = easy;
		if (loadingmotodrive.levelmedium)
			ay = medium;
		if (loadingmotodrive.levelhard)
			ay = hard;
	}

	public virtual void Update ()
	{
		if (hp == 1)
		{
			transform.Translate(0, 0, ay * Time.deltaTime);
			score += ay * Time.deltaTime;
		}
		if (hp == 0 && !saved)
		{
			saved = true;
			if (loadingmotodrive.leveleasy)
				recordscoreeasy = Record("SCOREEASY");
			if (loadingmotodrive.levelmedium)
				recordscoremedium = Record("SCOREMEDIUM");
			if (loadingmotodrive.levelhard)
				recordscorehard = Record("SCOREHARD");
		}
	}

	// Stores the score under the key when it beats the one there, and gives the best.
	private int Record (string key)
	{
		if ((int)score > PlayerPrefs.GetInt(key))
			PlayerPrefs.SetInt(key, (int)score);
		return PlayerPrefs.GetInt(key);
	}
}
