using UnityEngine;
[System.Serializable]
public class destroy : MonoBehaviour {
	public HP health;
	public virtual void Start (){
	}
	public virtual void Update (){
	}
	/// <summary>
	/// Every object entering this trigger is destroyed, and the shared HP counter drops only while
	/// an object tagged "Sphere" exists in the scene.
	/// </summary>
	public virtual void OnTriggerEnter ( Collider other  ){
		Destroy(other.gameObject);
		if (GameObject.FindWithTag("Sphere")) {
		HP.hp--;
		}
		if (GameObject.FindWithTag("Sphere")){
			// Exact float equality on mass: only a body whose mass compares equal to 0.13f costs
			// 10 more HP.
			if (other.gameObject.rigidbody.mass.Equals(0.13f)){
			HP.hp -= 10;
			}
		}
	}
}
