/*
 * Destroys its own object when something entering its trigger has a Rigidbody or carries the
 * "object" tag.
 */
using UnityEngine;
[System.Serializable]
public class aa : MonoBehaviour {
	public virtual void Start () {
	}
	public virtual void Update () {
	}
	public virtual void OnTriggerEnter ( Collider other  ) {
	if (other.gameObject.rigidbody) {
		Destroy(gameObject);
		}
	if (other.gameObject.CompareTag("object")){
		Destroy (gameObject);
		}
	}
}
