using UnityEngine;

public class panel : MonoBehaviour {
	public Texture bo;
	public float x;
	public float y;
	
	// Use this for initialization
	public virtual void Start () {
	
	x=297;y=297;
	}
	
	// Update is called once per frame
	public virtual void Update () {
	
	}
	
	public virtual void OnGUI () {
	// The texture is drawn at the top left corner and sized to x by y, 297 by 297 after Start.
	GUI.Label(new Rect(0,0, x,y), bo);
	}
}
