/*
 * Watches for the end of a level and shows the result window. Update records in timetarget whether
 * target still exists. Once the static nextlevel is set, Update marks the level complete when
 * target is gone, and OnTriggerStay supplies target. OnGUI pauses the game. It shows "Level
 * Complete" while HP.hp stays above zero, or "Level Failed" once HP.hp reaches zero, and each
 * window's buttons load other scenes.
 */
using UnityEngine;

public class endleveltd : MonoBehaviour 
{
	public GUISkin guiskin;
	public int unlocklevel;
	
	//определяет когда закончились враги
	public GameObject target;
	public m endspawner;
	
	//окно
	public Rect windowRect;
	public Rect windowRect2;
	
	public bool level;
	public static bool nextlevel;
	public static int restart;
	public static float bonusmoney;
	
	public float xmoney;
	public float ymoney;
	public float xscalemoney;
	public float yscalemoney;
	
	public bool completelevel;
	
	public static int timetarget;
	
	public virtual void Start () 
	{
		level=false;
		nextlevel=false;
	}
	
	public virtual void Update () 
	{
		if(target==null)
			timetarget=0;
		
		if(target!=null)
			timetarget=1;
		
		if(nextlevel==true)
		{
			level=true;
			// Nothing in this class clears completelevel, so once it is set it stays set for the
			// scene.
			if(level==true && target==null)
			completelevel=true;
		}
	}
	
	public virtual void OnTriggerStay (Collider other) 
	{
		// Looks up any object tagged "Sphere", not necessarily the collider passed in as other.
		target = GameObject.FindGameObjectWithTag("Sphere");
	}
	
	public virtual void OnGUI () 
	{
		GUI.skin=guiskin;
		
		windowRect	= new Rect(Screen.width/3,Screen.height/3,Screen.width/3,Screen.height/6);
		windowRect2	= new Rect(Screen.width/3,Screen.height/3,Screen.width/3,Screen.height/6);
		
		if(completelevel==true && level==true && HP.hp>0)
		{
			// DoMyWindow takes a float, so a lambda carries the int window id across to it.
			windowRect = GUI.Window(0, windowRect, id => DoMyWindow(id), "Level Complete");
			Time.timeScale=0;
		}
		if(HP.hp<=0)
		{
			Time.timeScale=0;
			windowRect = GUI.Window(0, windowRect2, DoMyWindow2, "Level Failed");
		}
	}
	
	public virtual void DoMyWindow (float windowID) 
	{
		//next
		if(GUI.Button(new Rect(Screen.width/10,Screen.height/17,Screen.width/8,Screen.height/10),"Next"))
		{
			Application.LoadLevel("Menutd");
			next.onlevel=true;
			// Only raises the saved level, so finishing an earlier level never lowers stored
			// progress.
			if(PlayerPrefs.GetInt("LevelSave")<unlocklevel)
				PlayerPrefs.SetInt("LevelSave", unlocklevel);//сохранение прогресса прохождений уровней
		}
	}
	
	public virtual void DoMyWindow2 (int windowID) 
	{
		//restart
		if(GUI.Button(new Rect(Screen.width/120,Screen.height/17,Screen.width/8,Screen.height/10),"Restart"))
		{
			Application.LoadLevel("loading");
			loading.restart = restart;
		}
		//выход
		if(GUI.Button(new Rect(Screen.width/5,Screen.height/17,Screen.width/8,Screen.height/10),"Quit level"))
			Application.LoadLevel("Menutd");
	}
	public virtual void Main () {
	}
}
