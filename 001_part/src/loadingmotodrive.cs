using UnityEngine;

/// <summary>
/// The script of the "loadingmotodrive" scene: the menu sets one difficulty flag, speed reads it.
/// </summary>
[System.Serializable]
public class loadingmotodrive : MonoBehaviour
{
	[System.NonSerialized]
	public static bool leveleasy;
	[System.NonSerialized]
	public static bool levelmedium;
	[System.NonSerialized]
	public static bool levelhard;

	public virtual void Start ()
	{
		Application.LoadLevel("bonus");
	}
}
