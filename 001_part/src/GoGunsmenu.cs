using UnityEngine;

[System.Serializable]
public class GoGunsmenu : MonoBehaviour
{
	public Gunsmenu gunmenu;

	public virtual void Start ()
	{
		gunmenu = (Gunsmenu)GetComponent(typeof(Gunsmenu));
	}

	public virtual void OnGUI ()
	{
		// Drawn only while time runs, as GoMenu's button; a click switches the guns panel on or off.
		if (Time.timeScale == 1)
			if (GUI.Button(new Rect(140, 20, 60, 40), "Guns"))
				gunmenu.enabled = !gunmenu.enabled;
	}
}
