/*
 * An enemy that idles, chases and attacks the object tagged RobotAttacking. Within seeDistance it
 * walks there by NavMeshAgent. Within attackDistance it stops and sends ApplyDamage once per
 * delay. Tagged hits lower hp, and at zero it swaps itself for the dead prefab.
 */
using System;using UnityEngine;


[Serializable]
public class TestAI : MonoBehaviour{
 public  AnimationClip  idleAnimation;
 public  AnimationClip  walkAnimation;
 public  AnimationClip  attackAnimation;
 public  float  seeDistance = 30.5f;
 public  float  attackDistance = 5;
 public  float  hp = 100;
 public  GameObject  dead;
 /// <summary>
 /// Static, so changing a gun's damage affects every TestAI at once.
 /// </summary>
 public  static  float  gundamage = 15;
 public  static  float  gunaliendamage = 30;
 public  float  damage = 3.5f;
 public  float  delay = 1;
 private  float  time;
 
	private NavMeshAgent  nav;
	private Transform  target;
	// Use this for initialization
	 public virtual void  Start (){
		this.animation.AddClip(idleAnimation, "IdleRobot");
		this.animation.AddClip(walkAnimation, "New Animation");
		this.animation.AddClip(attackAnimation, "attack");
		// Looked up only once here, so an object with that tag must exist when Start runs.
		target = GameObject.FindWithTag("RobotAttacking").transform;
		nav = (NavMeshAgent)this.GetComponent(typeof(NavMeshAgent));
	}
	 public virtual  void  OnCollisionEnter ( Collision collision ){
		// Each check tests the tag of the object that hit, so one hit applies its own damage.
		if (collision.gameObject.CompareTag("Dead"))
			hp -= damage;
		if (collision.gameObject.CompareTag("Deadgun"))
			hp -= gundamage;
		if (collision.gameObject.CompareTag("Deadalien"))
			hp -= gunaliendamage;
	}
	
	// Update is called once per frame
	 public virtual void  Update (){
		if (hp <= 0)
			{
				// Destroy takes effect at the end of the frame, so the Instantiate and the rest of
				// Update still run this frame.
				Destroy(gameObject);
		Instantiate(dead, transform.position, transform.rotation);
		Destroy(this.gameObject);
			}		
		if (!(Vector3.Distance(transform.position, target.transform.position) >= seeDistance))
			{
			// With the defaults, a distance of 12 walks, 4 attacks, and 40 idles.
			if (!(Vector3.Distance(transform.position, target.transform.position) <= attackDistance))
				{
				this.animation.CrossFade("New Animation");
				nav.enabled = true;
				nav.SetDestination(target.position);
				}
			else
				if (!(Time.time <= time))
					{
				this.animation.CrossFade("attack");
					nav.enabled = false;
					// The receiver is optional, so a target without ApplyDamage is ignored.
					target.SendMessage("ApplyDamage", damage, SendMessageOptions.DontRequireReceiver);
					// With delay 1, the next attack comes at least one second later.
					time = Time.time + delay;
					}
			}
		else
			{this.animation.CrossFade("IdleRobot");nav.enabled = false;}
		return;
	}
	 public virtual  void  Main (){
	}
}
