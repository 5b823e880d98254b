/*
 * Shows one toggle button that switches Time.timeScale between 0.5 and 1, starting at 1. It draws
 * a different icon for each of the two states.
 */
using UnityEngine;
[System.Serializable]
public class guitime : MonoBehaviour {
	public GUISkin guiskin;
	public float speedtime;
	public float normaltime;
	public Texture imagenormal;
	public Texture imagespeed;
	public float x;
	public float y;
	public float xscale;
	public float yscale;
	public virtual void Start () {
	x = 42;
	y = 7;
	xscale = 49;
	yscale = 43;
	speedtime = 1;
	normaltime = 0.5f;
	Time.timeScale = 1;
	}
	public virtual void Update () {
	}
	public virtual void OnGUI () {
		GUI.skin = guiskin;
		// Both checks compare the scale with ==, so if another script sets any other scale,
		// neither button is drawn.
		if ((Time.timeScale == normaltime) && (GUI.Button(new Rect(x,y,xscale,yscale),imagenormal))) {
			Time.timeScale = speedtime;
		}	
		if ((Time.timeScale == speedtime)  && (GUI.Button(new Rect(x,y,xscale,yscale),imagespeed))) {
			Time.timeScale = normaltime;
		}	
	}
}
