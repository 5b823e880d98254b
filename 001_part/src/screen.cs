using UnityEngine;

public class screen : MonoBehaviour {
	
	// Use this for initialization
	public virtual void Start () {
	
	}
	
	// Update is called once per frame
	public virtual void Update () {
		// This runs every frame, so any other resolution or windowed mode is overridden at once.
		Screen.SetResolution(900, 480, true);
	}
}
