/*
 * A turret that fires at a fixed target. Update counts the cooldown down to zero, and once the
 * target is closer than attackDistance, Attack spawns a projectile moving forward at 60 units per
 * second and restarts the cooldown.
 */
using System;using UnityEngine;


[Serializable]
public class PushkaAttack : MonoBehaviour{
 public  GameObject  target;
 public  float  attackDistance;
 public  float  coolDown;
 public  float  attackTimer;
 public  Rigidbody  projectile;
	// Use this for initialization
	 public virtual void  Start (){
		attackTimer = 0;
		// A zero cooldown would let it fire every frame.
		if (coolDown == 0)
			coolDown = 1;
	}
	
	// Update is called once per frame
	 public virtual void  Update (){
		if (!(attackTimer <= 0))
			attackTimer -= Time.deltaTime;
		// Clamping to exactly 0 is what lets the equality test below succeed.
		if (!(attackTimer >= 0))
			attackTimer = 0;
		if (attackTimer == 0)
			if (!(Vector3.Distance(transform.position, target.transform.position) >= attackDistance))
				Attack();
		return;
	}
	 private  void  Attack (){
		attackTimer = coolDown;
		Rigidbody clone = null;
		clone = Instantiate(projectile, transform.position, transform.rotation) as Rigidbody;
		clone.velocity = transform.TransformDirection(60 * Vector3.forward);
		return;
	}
	 public virtual  void  Main (){
	}
}
