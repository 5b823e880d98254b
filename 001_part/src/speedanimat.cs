using UnityEngine;

public class speedanimat : MonoBehaviour {
	public float speed;
	// Use this for initialization
	public virtual void Start () {
		
	}
	
	// Update is called once per frame
	public virtual void Update () {
	// Speed is written every frame, so inspector changes take effect at once.
	animation["Take"].speed=speed;
	}
}
