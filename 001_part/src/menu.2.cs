/*
 * Runs the main menu as a state machine on knopka: 0 shows Play and Score, 1 shows three
 * difficulty buttons and Back, and 2 shows the score window and Back. A difficulty button loads
 * the "loadingmotodrive" scene and sets just one of its three static level flags. The score view
 * copies stored records from PlayerPrefs into speed's static fields for the window to draw.
 */
using UnityEngine;

public class menu : MonoBehaviour {
	public GUISkin guiskin;
	public GUISkin guiskin2;
	public GUISkin guiskin3;
	/// <summary>
	/// Menu state: 0 is main, 1 is difficulty choice, 2 is scores; Start puts it back to 0.
	/// </summary>
	public int knopka;
	public Rect windowRect;
	public int x;
	public int y;
	// Use this for initialization
	void Start () {
		knopka = 0;
	}
	
	// Update is called once per frame
	void Update () {
	}
	
	void OnGUI() {
		GUI.skin=guiskin;

		windowRect = new Rect (Screen.width /6, Screen.height / 3, Screen.width / 1.5f, Screen.height / 3);
		if (knopka==0){
			// Buttons stack in steps of Screen.height/6, which uses integer division; at 1080
			// high, Play sits at y 540 and Score at y 720.
			if (GUI.Button (new Rect (Screen.width /2-50, Screen.height /6+Screen.height /6+Screen.height /6, Screen.width/10, Screen.height/10), "Play"))
				knopka = 1;
			if (GUI.Button (new Rect (Screen.width /2-50, Screen.height /6+Screen.height /6+Screen.height /6+Screen.height /6, Screen.width/10, Screen.height/10), "Score"))
				knopka = 2;
		}

		if (knopka == 1) {
			if (GUI.Button (new Rect (Screen.width /2-50, Screen.height /6, Screen.width/10, Screen.height/10), "Easy")){
				// The static flags outlive the scene change, so setting them after the load call
				// still reaches the new scene.
				Application.LoadLevel ("loadingmotodrive");
				loadingmotodrive.leveleasy=true;
				loadingmotodrive.levelmedium=false;
				loadingmotodrive.levelhard=false;
			}
				// GUI.skin applies to controls drawn after it, so Easy uses guiskin, Medium
				// guiskin2 and Hard guiskin3, and Back returns to guiskin.
				GUI.skin=guiskin2;
				if (GUI.Button (new Rect (Screen.width /2-50, Screen.height /6+Screen.height /6, Screen.width/10, Screen.height/10), "Medium")){
					Application.LoadLevel("loadingmotodrive");
					loadingmotodrive.leveleasy=false;
					loadingmotodrive.levelmedium=true;
					loadingmotodrive.levelhard=false;
				}
				GUI.skin=guiskin3;
				if (GUI.Button (new Rect (Screen.width /2-50, Screen.height /6+Screen.height /6+Screen.height /6, Screen.width/10, Screen.height/10), "Hard")){
					Application.LoadLevel("loadingmotodrive");
					loadingmotodrive.leveleasy=false;
					loadingmotodrive.levelmedium=false;
					loadingmotodrive.levelhard=true;
				}
				GUI.skin=guiskin;
				if (GUI.Button (new Rect (Screen.width /2-50, Screen.height /6+Screen.height /6+Screen.height /6+Screen.height /6, Screen.width/10, Screen.height/10), "Back")){
					knopka=0;
				}
			}

		if (knopka == 2) {
			windowRect = GUI.Window (0, windowRect, id => DoMyWindow(id), "Score");
			// These are read every frame while the scores show, and a key that was never saved
			// reads as 0.
			speed.recordscoreeasy=PlayerPrefs.GetInt("SCOREEASY");
			speed.recordscoremedium=PlayerPrefs.GetInt("SCOREMEDIUM");
			speed.recordscorehard=PlayerPrefs.GetInt("SCOREHARD");
			GUI.skin=guiskin;
			if (GUI.Button (new Rect (Screen.width /2-50, Screen.height /6+Screen.height /6+Screen.height /6+Screen.height /6, Screen.width/10, Screen.height/10), "Back")){
				knopka=0;
			}
			}
		}

	public void DoMyWindow (float windowID) {
		GUI.skin=guiskin;

		// Positions are inside the window. The three columns sit at width/16, width/3.4 and width
		// minus 48 percent, so at 1920 wide x is 120, about 565 and 999.
		GUI.Label(new Rect(Screen.width/16,Screen.height/14,1000,100), "Difficult");
		GUI.Label(new Rect(Screen.width/16,Screen.height/6,1000,100), "Easy");
		GUI.Label(new Rect(Screen.width/16,Screen.height/4,1000,100), "Score : "+speed.recordscoreeasy);
		
		GUI.skin=guiskin2;
		GUI.Label(new Rect(Screen.width/3.4f,Screen.height/14,1000,100), "Difficult");
		GUI.Label(new Rect(Screen.width/3.4f,Screen.height/6,1000,100), "Medium");
		GUI.Label(new Rect(Screen.width/3.4f,Screen.height/4,1000,100), "Score : "+speed.recordscoremedium);

		GUI.skin=guiskin3;
		GUI.Label(new Rect(Screen.width-Screen.width*48/100,Screen.height/14,1000,100), "Difficult");
		GUI.Label(new Rect(Screen.width-Screen.width*48/100,Screen.height/6,1000,100), "Hard");
		GUI.Label(new Rect(Screen.width-Screen.width*48/100,Screen.height/4,1000,100), "Score : "+speed.recordscorehard);
	}

}
