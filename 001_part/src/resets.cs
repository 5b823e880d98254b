/*
 * Shows a Reset levels button while mmenu is disabled. Clicking it hides levelsmenu and opens a
 * confirmation window. Yes and No both re-enable levelsmenu and close the window, and Yes also
 * sets the saved LevelSave value to 0.
 */
using UnityEngine;

public class resets : MonoBehaviour {
	public Rect windowRect;
	public GUISkin guiskin;
	public bool knopka;
	public levelmenu levelsmenu;
	public MAINMenutd mmenu;
	
	// Use this for initialization
	public virtual void Start () {
	
	}
	
	// Update is called once per frame
	public virtual void Update () {
	
	}
	
	
    public virtual void OnGUI() {
        GUI.skin=guiskin;
		windowRect = new Rect(Screen.width/3,Screen.height/3, Screen.width/2.5f,Screen.height/5);
		if(!mmenu.enabled){ 
		// The y term adds Screen.height/12 ten times with integer division; at height 480 each
		// term is 40, giving 400.
		if(GUI.Button(new Rect((Screen.width/16),
		(Screen.height/12)+(Screen.height/12)+(Screen.height/12)+(Screen.height/12)+(Screen.height/12)+(Screen.height/12)+(Screen.height/12)+(Screen.height/12)+(Screen.height/12)+(Screen.height/12),
		(Screen.width/6),
		(Screen.height/10)),"Reset levels")){
			knopka=true;
			levelsmenu.enabled=false;
			}
        // knopka keeps the window drawn each frame until Yes or No clears it.
        if(knopka)windowRect=GUI.Window(0, windowRect, id => DoMyWindow(id), "Are you sure?");
		}		}
	public virtual void DoMyWindow(float windowID) {		
	if(GUI.Button(new Rect((Screen.width/120),
		(Screen.height/14),
		(Screen.width/8),
		(Screen.height/10)),"Yes")){
				PlayerPrefs.SetInt("LevelSave", 0);
				levelsmenu.enabled=true;
				knopka=false;
				}
	if(GUI.Button(new Rect((Screen.width/3.7f),
		(Screen.height/14),
		(Screen.width/8),
		(Screen.height/10)),"No")){
				levelsmenu.enabled=true;
				knopka=false;
				}
		}
}
