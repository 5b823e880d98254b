using UnityEngine;

[System.Serializable]
public class GoHealthmenu : MonoBehaviour
{
	public Healthmenu hpmenu;

	public virtual void Start ()
	{
		hpmenu = (Healthmenu)GetComponent(typeof(Healthmenu));
	}

	public virtual void OnGUI ()
	{
		// Drawn only while time runs, as GoMenu's button; a click switches the health panel on or off.
		if (Time.timeScale == 1)
			if (GUI.Button(new Rect(70, 20, 60, 40), "Health"))
				hpmenu.enabled = !hpmenu.enabled;
	}
}
