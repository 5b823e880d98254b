/*
 * Keeps one hit-point pool that all instances share and each Start resets to 200. Each collision
 * lowers it by an amount picked from the tag of the object that hit. Once the pool reaches zero or
 * less, Update switches on six hidden objects and the enemy object, and enables the destroytime
 * component.
 */
using UnityEngine;

[System.Serializable]
public class ControlGenerator : MonoBehaviour
{
	[System.NonSerialized]
	public static float damage = 3.5f;
	[System.NonSerialized]
	public static float gundamage = 15;
	[System.NonSerialized]
	public static float gunaliendamage = 30;
	
	/// <summary>
	/// Static, so every ControlGenerator reads and lowers the same value.
	/// </summary>
	[System.NonSerialized]
	public static float hp;
	public destroytime destroy;
	public GameObject enemy;
	
	public GameObject obj1, obj2, obj3, obj4, obj5, obj6;
	
	
	void Start() {
		obj1.active = false;
		obj2.active = false;
		obj3.active = false;
		obj4.active = false;
		obj5.active = false;
		obj6.active = false;
		// Taken from this same object; Update needs it to be non-null once hp reaches zero.
		destroy = GetComponent(typeof(destroytime)) as destroytime;
		hp = 200;
	}
	
	void OnCollisionEnter(Collision collision) {
		// Each tag is tested separately. For example, 13 Deadgun hits leave 200 - 195 = 5, and a
		// 14th leaves -10.
		if(collision.gameObject.CompareTag("Dead")) hp -= damage;
		if(collision.gameObject.CompareTag("Deadgun")) hp -= gundamage;
		if(collision.gameObject.CompareTag("Deadalien")) hp -= gunaliendamage;
	}
	
	
	void Update() {
		// Checked every frame, so once hp is zero or less these activations repeat every frame.
		if (hp <= 0) {
			obj1.active = true;
			obj2.active = true;
			obj3.active = true;
			obj4.active = true;
			obj5.active = true;
			obj6.active = true;
			destroy.enabled = true;
			enemy.active = true;
		}
	}
}
