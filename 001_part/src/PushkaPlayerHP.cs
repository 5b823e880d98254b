using System;using UnityEngine;


[Serializable]
public class PushkaPlayerHP : MonoBehaviour{
	static public float pushkadamage; // пуля снаряда с пушки врага
	 public float curHealth;
	 public PushkaPlayerHP (){
		curHealth = 300;
	}
	// Use this for initialization
	 public virtual void  Start (){
		// Static value shared by all instances and reset by each one's Start.
		pushkadamage = 25;
	}
	
	// Update is called once per frame
	 public virtual void  Update (){
		if (curHealth <= 0)
			Destroy(gameObject);
		return;
	}
	 public virtual  void  OnCollisionEnter ( Collision collision ){
		// A mass 1 hit by an object tagged Sphere costs 15.
		if (collision.rigidbody != null && collision.rigidbody.mass==1)
			if (collision.gameObject.CompareTag("Sphere"))
			curHealth -= 15;
		return;
	}
	 public virtual  void  Main (){
	}
}
