/*
 * Shows a centred "Level Complete" window with a Restart button, which reloads scene 0, once the
 * static flag ax turns true; game time stays frozen while it shows.
 */
using UnityEngine;

public class leveltrue : MonoBehaviour {
	public static bool ax;
	public Rect windowRect;
	// Use this for initialization
	void Start () {
		// Static fields survive scene loads, so the flag is cleared here for each new scene.
		ax = false;
	}
	
	// Update is called once per frame
	void Update () {
	}
	
	void OnGUI () {
		windowRect = new Rect (Screen.width/3, Screen.height/3, Screen.width/3, Screen.height/6);
		if (ax == true) {
			windowRect = GUI.Window (0, windowRect, id => DoMyWindow(id), "Level Complete");
			Time.timeScale=0;
			}
	}

	public void DoMyWindow (float windowID) {
		if(GUI.Button (new Rect(Screen.width/10,Screen.height/17,Screen.width/8,Screen.height/10), "Restart")){
			Application.LoadLevel (0);
		}
	}

}
