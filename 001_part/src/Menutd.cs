/*
 * Pause menu, drawn only while onmenu.vozvrat is not true. Resume sets timeScale back to 1 and
 * sets vozvrat to true, which hides these buttons.
 */
using UnityEngine;

public class Menutd : MonoBehaviour 
{
	public GUISkin guiskin;
	
	public static int restart;	
	
	
	public virtual void Start () {
	}
	
	public virtual void Update () {
	}
	
	public virtual void OnGUI () 
	{
		GUI.skin=guiskin;
		if(onmenu.vozvrat!=true)
		{
			// All three buttons share x = Screen.width/2-50 and stack at 1/6, 2/6 and 3/6 of the
			// height. At 1920x1080 that puts them at x 910 and y 180, 360 and 540, each 192x108.
			if(GUI.Button(new Rect(Screen.width/2-50,Screen.height/6,Screen.width/10,Screen.height/10),"Resume"))
			{
				Time.timeScale=1;
				
				onmenu.vozvrat=true;
			}
				
			if(GUI.Button(new Rect(Screen.width/2-50,Screen.height/6+Screen.height/6,Screen.width/10,Screen.height/10),"Restart"))
			{
				Application.LoadLevel("loading");
				loading.restart = restart;
			}
				
			//В главное меню
			if(GUI.Button(new Rect(Screen.width/2-50,Screen.height/6+Screen.height/6+Screen.height/6,Screen.width/10,Screen.height/10),"Menu"))
				Application.LoadLevel(0);
		}
	}
	
	
	public virtual void Main () {
	}
}
