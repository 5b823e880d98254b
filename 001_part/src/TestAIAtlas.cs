/*
 * An enemy like TestAI with Atlas clips. It chases and stops in range. Bullets are told apart by
 * rigidbody mass, and each hit lowers hp and pays money into Money.startmoney. At zero hp it is
 * replaced by the dead prefab.
 */
using System;using UnityEngine;


[Serializable]
public class TestAIAtlas : MonoBehaviour{
 public  AnimationClip  idleAnimation;
 public  AnimationClip  walkAnimation;
 public  AnimationClip  attackAnimation;
 public  float  seeDistance = 30.5f;
 public  float  attackDistance = 5;
 public  float  hp = 100;
 public  GameObject  dead;
 /// <summary>
 /// Unlike hp, these damages are static and shared by all Atlas enemies.
 /// </summary>
 public  static  float  damage = 3.5f;
 public  static  float  gundamage = 15;
 public  static  float  gunaliendamage = 30;
 public  float  money = 5;
 private  float  time;
 
	private NavMeshAgent  nav;
	private Transform  target;
	// Use this for initialization
	 public virtual void  Start (){
		this.animation.AddClip(idleAnimation, "IdleAtlas");
		this.animation.AddClip(walkAnimation, "AtlasA");
		this.animation.AddClip(attackAnimation, "AttackAtlas");
		target = GameObject.FindWithTag("RobotAttacking").transform;
		nav = (NavMeshAgent)this.GetComponent(typeof(NavMeshAgent));
	}
	 public virtual  void  OnCollisionEnter ( Collision collision ){
		// The bullet type is read from rigidbody mass: 1 basic, 1.2 gun, 1.3 alien gun. A wall or
		// the ground has no rigidbody.
		if (collision.rigidbody == null)
			return;
		if (collision.rigidbody.mass==1)
		if(GameObject.FindGameObjectWithTag("RobotAttacking"))
		{
		hp -= damage;
			// Payment is per hit, not per kill: 100 hp with gundamage 15 takes 7 hits, which pays
			// 35.
			Money.startmoney += money;
			}
		if (collision.rigidbody.mass==1.2f)
		if(GameObject.FindGameObjectWithTag("RobotAttacking"))
		{
		hp -= gundamage;
			Money.startmoney += money;
			}
		if (collision.rigidbody.mass==1.3f)
		if(GameObject.FindGameObjectWithTag("RobotAttacking"))
		{
		hp -= gunaliendamage;
			Money.startmoney += money;
			}
	}
	
	// Update is called once per frame
	 public virtual void  Update (){
		if (hp <= 0)
			{
		Instantiate(dead, transform.position, transform.rotation);
		Destroy(this.gameObject);
			}		
		// Within attackDistance it only stops and plays its attack; it never deals damage.
		if (!(Vector3.Distance(transform.position, target.transform.position) >= seeDistance))
			{
			if (!(Vector3.Distance(transform.position, target.transform.position) <= attackDistance))
				{
				this.animation.CrossFade("AtlasA");
				nav.enabled = true;
				nav.SetDestination(target.position);
				}
			else
				if (!(Time.time <= time))
					{
				this.animation.CrossFade("AttackAtlas");
					// The agent is turned off so the enemy stands still while its attack clip
					// plays.
					nav.enabled = false;
					}
			}
		else
			{this.animation.CrossFade("IdleAtlas");nav.enabled = false;}
		return;
	}
	 public virtual  void  Main (){
	}
}
