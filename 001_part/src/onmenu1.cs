using UnityEngine;

[System.Serializable]
public class onmenu1 : MonoBehaviour
{

	public GUISkin guiskin;
	public Menutd1 menutd;
	[System.NonSerialized]
	public static bool vozvrat;

	// Use this for initialization
	public virtual void Start()
	{
		// Restores normal time in case a previous scene left it frozen at 0.
		Time.timeScale = 1;
		vozvrat = true;
	}
	
	// Update is called once per frame
	public virtual void Update()
	{
		// After a crash (dead sets hp 0) the menu opens as the button opens it.
		if (speed.hp == 0)
		{
			menutd.enabled = true;
			vozvrat = false;
		}
	}

	public virtual void OnGUI()
	{
		GUI.skin = guiskin;
		// The button is drawn only while speed.hp is exactly 1; pressing it enables the menu and
		// stops scaled time.
		if (speed.hp == 1 && GUI.Button(new Rect(0, 50, Screen.width / 10, Screen.height / 10), "Menu"))
		{
			menutd.enabled = true;
			Time.timeScale = 0;
			vozvrat = false;

		}


		
	}

}
