using UnityEngine;
[System.Serializable]
public class destroy : MonoBehaviour {
	public HP health;
	public virtual void Start (){
	}
	public virtual void Update (){
	}
	/// <summary>
	/// Every object entering this trigger is destroyed, and the shared HP counter drops only when
	/// it is tagged "Sphere".
	/// </summary>
	public virtual void OnTriggerEnter ( Collider other  ){
		Destroy(other.gameObject);
		if (other.gameObject.CompareTag("Sphere")) {
		HP.hp--;
		}
		if (other.gameObject.CompareTag("Sphere")){
			// Exact float equality on mass: only a body whose mass compares equal to 0.13f costs
			// 10 more HP.
			if (other.gameObject.rigidbody.mass.Equals(0.13f)){
			HP.hp -= 10;
			}
		}
	}
}
