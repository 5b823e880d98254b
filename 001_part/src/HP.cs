/*
 * Shows the player's hit points as a label at the inspector's rect; hp is static, so every HP
 * shares one value, which each Start resets to starthp.
 */
using UnityEngine;

[System.Serializable]
public class HP : MonoBehaviour
{
	public GUISkin guiskin;
	public float x;
	public float y;
	public float xsc;
	public float ysc;
	public int starthp = 20;
	[System.NonSerialized]
	public static int hp;

	public virtual void Start ()
	{
		hp = starthp;
	}

	public virtual void OnGUI ()
	{
		GUI.skin = guiskin;
		GUI.Label(new Rect(x, y, xsc, ysc), "HP " + hp);
	}
}
