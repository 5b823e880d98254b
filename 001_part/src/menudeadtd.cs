/*
 * Death menu drawn at fixed pixel positions. Restart loads the "loading" scene, MainMenu turns the
 * MAINMenu component back on, Quit exits, and a label shows the static restart.
 */
using UnityEngine;

public class menudeadtd : MonoBehaviour 
{
	public static int restart;	
		
	public MAINMenu onemenu;
		
	public virtual void Start () 
	{
		// Start has to run first, because it fetches MAINMenu from this same object for the
		// MainMenu button.
		onemenu = (MAINMenu)GetComponent(typeof(MAINMenu));
	}
	
	public virtual void Update () 
	{
		
	}
		
	public virtual void OnGUI () 
	{
		if(GUI.Button(new Rect(450,100,100,50),"Restart"))
		{
			Application.LoadLevel("loading");
		}
		if(GUI.Button(new Rect(450,100+75+0,100,50),"MainMenu"))
		{
			onemenu.enabled=true;
			CharacterAnimation.hp=100;
			CharacterAnimation.bronia=100;
		}
		
		if(GUI.Button(new Rect(450,250,100,50),"Quit"))
			Application.Quit();
		
		GUI.Label(new Rect(20	,20+350+30,300,80),"Restart "+restart);
	}
	
	
	public virtual void Main () {
	}
}
