using UnityEngine;

public class delete : MonoBehaviour {
	public GameObject obj1;
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		if (GameObject.FindWithTag ("Player") != null) {
			dead.deadknopka = true;
		}
	}

	void OnTriggerEnter(Collider other) {
		if (GameObject.FindWithTag("Player") != null) {
			// Removes the obstacle and starts the timer in dead that removes its target.
			Destroy (obj1);
			dead.deadknopka = true;
		}
	}
}
