using UnityEngine;

public class deadcamera : MonoBehaviour {
	public GameObject target;
	public float speeds;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		speeds = speed.ay;
		// After a crash, target keeps moving forward at speed.ay per second.
		if (speed.hp == 0) {
			target.AddComponent<Rigidbody>();
			target.transform.Translate(0,0,1*speeds*Time.deltaTime);
		}
	}
}
