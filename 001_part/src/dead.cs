using UnityEngine;

public class dead : MonoBehaviour {
	public GameObject target;
	public static float timedead;
	public float timer;
	public static bool deadknopka;
	// Use this for initialization
	void Start () {
		deadknopka = false;
	}
	
	// Update is called once per frame
	void Update () {
		if (deadknopka == true) {
			// Counts only once delete has set deadknopka; target goes when timer reaches timedead.
			timer += Time.deltaTime;
			if (timer>=timedead)
				Destroy(target);
		}
	}

	void OnTriggerEnter(Collider other) {
		if (other.gameObject.CompareTag("Player")) {
			speed.hp = 0;
			Time.timeScale = 0;
		}
	}
}
