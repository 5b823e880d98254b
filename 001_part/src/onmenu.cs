/*
 * Draws a Menu button that enables menutd and pauses the game. Start resets timeScale to 1 so play
 * runs at normal speed when the scene loads.
 */
using UnityEngine;

public class onmenu : MonoBehaviour {
	public GUISkin guiskin;
	public Menutd menutd;
	public static bool vozvrat;
	public float x;
	public float y;
	public float xscale;
	public float yscale;
	
	// Use this for initialization
	public virtual void Start () {
		Time.timeScale = 1f;
		x = 4.7f;
		y = 14f;
		xscale = 37.51f;
		yscale = 28.8f;
	}
	
	// Update is called once per frame
	public virtual void Update () {
	}
	public virtual void OnGUI () {
		GUI.skin = guiskin;
	if(GUI.Button(new Rect(x, y, xscale, yscale), "Menu")){
		menutd.enabled=true;
		Time.timeScale = 0f;
		vozvrat=false;
	}
		
	}
}
