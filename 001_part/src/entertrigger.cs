/*
 * Spawns the explosion prefab at its own position and rotation and then destroys itself, either
 * once destroy seconds have passed or on touching a "Sphere" or "object" tagged collider.
 */
using UnityEngine;
[System.Serializable]
public class entertrigger : MonoBehaviour {
	public GameObject explosion;
	public float timer;
	public float destroy;
	public virtual void Start () {
		destroy = 3;
	}
	public virtual void Update () {
		timer += Time.deltaTime;
		// Start sets destroy to 3. The timer adds scaled frame time, so lowering Time.timeScale
		// lengthens the wait.
		if (!(timer < destroy)){
			Instantiate(explosion,transform.position,transform.rotation);
		Destroy(gameObject);
		}
	}
	public virtual void OnTriggerEnter ( Collider other  ) {
		if (other.gameObject.CompareTag("Sphere")) {
			Instantiate(explosion,transform.position,transform.rotation);
			Destroy(gameObject);
		}
		if (other.gameObject.CompareTag("object")){
			Instantiate(explosion,transform.position,transform.rotation);
			Destroy(gameObject);
		}
	}
}
