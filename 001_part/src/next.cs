/*
 * When onlevel is set, the scene starts with levelmenu instead of mainmenu. Update keeps time
 * running at normal speed.
 */
using UnityEngine;

public class next : MonoBehaviour 
{
	public static bool onlevel;
	
	public MAINMenutd mainmenu;
	public levelmenu levelmenu;
	
	public virtual void Start () 
	{
		if(onlevel==true)
		{
			mainmenu.enabled=false;
			levelmenu.enabled=true;
		}
	}
	
	public virtual void Update () {
		Time.timeScale=1;
	}
	
	public virtual void Main () {
	}
}
