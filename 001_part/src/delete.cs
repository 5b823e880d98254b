using UnityEngine;

public class delete : MonoBehaviour {
	public GameObject obj1;
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		// With no Player left, dead's timer starts too; while one rides, only the trigger starts it.
		if (GameObject.FindWithTag ("Player") == null) {
			dead.deadknopka = true;
		}
	}

	void OnTriggerEnter(Collider other) {
		if (other.gameObject.CompareTag("Player")) {
			// Removes the obstacle and starts the timer in dead that removes its target.
			Destroy (obj1);
			dead.deadknopka = true;
		}
	}
}
