using UnityEngine;

[System.Serializable]
public class options : MonoBehaviour
{
	public virtual void OnGUI ()
	{
		if (GUI.Button(new Rect(500, 100, 100, 50), "Fastest"))
			QualitySettings.currentLevel = QualityLevel.Fastest;
		if (GUI.Button(new Rect(500, 200, 100, 50), "Fantastic"))
			QualitySettings.currentLevel = QualityLevel.Fantastic;
		// controlmenu reads vozvrat2, closes this panel and shows the main menu.
		if (GUI.Button(new Rect(500, 300, 100, 50), "Back"))
			MAINMenu.vozvrat2 = true;
	}
}
