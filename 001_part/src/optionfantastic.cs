using UnityEngine;

public class optionfantastic : MonoBehaviour {
	
	// Use this for initialization
	public virtual void Start () {
	// Sets the Fantastic quality preset once, when this object starts.
	QualitySettings.currentLevel = QualityLevel.Fantastic;
	}
	
	// Update is called once per frame
	public virtual void Update () {
	
	}
}
