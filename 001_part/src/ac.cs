using UnityEngine;

public class ac : MonoBehaviour {
	
	// Use this for initialization
	public virtual void Start () {
	// Sets the Fastest quality preset once, when this object starts.
	QualitySettings.currentLevel = QualityLevel.Fastest;
	}
	
	// Update is called once per frame
	public virtual void Update () {
	
	}
}
