/*
 * A turret that takes its target from zonatarget.enemy and fires at 80 units per second whenever
 * the target is in range and the cooldown has run out.
 */
using System;using UnityEngine;


[Serializable]
public class PushkaAttackplayer : MonoBehaviour{
 public  AIPushka  zonatarget;
 public  GameObject  target;
 public  float  attackDistance;
 public  float  coolDown;
 public  float  attackTimer;
 public  Rigidbody  projectile;
	// Use this for initialization
	 public virtual void  Start (){
		attackTimer = 0;
		if (coolDown == 0)
			coolDown = 1;
	}
	
	// Update is called once per frame
	 public virtual void  Update (){
		// The cooldown only counts down while an enemy is present, so a partial cooldown waits
		// until the next enemy appears.
		if (zonatarget.enemy != null)
				{
				target = zonatarget.enemy;
		if (!(attackTimer <= 0))
			attackTimer -= Time.deltaTime;
		if (!(attackTimer >= 0))
			attackTimer = 0;
		if (attackTimer == 0)
			if (!(Vector3.Distance(transform.position, target.transform.position) >= attackDistance))
				Attack();
				}
		return;
	}
	 private  void  Attack (){
		attackTimer = coolDown;
		Rigidbody clone = null;
		clone = Instantiate(projectile, transform.position, transform.rotation) as Rigidbody;
		// The velocity is in local space, so the shot follows the turret's current facing and is
		// not aimed at the target.
		clone.velocity = transform.TransformDirection(80 * Vector3.forward);
		return;
	}
	 public virtual  void  Main (){
	}
}
