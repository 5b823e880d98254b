using System;using UnityEngine;


[Serializable]
public class TestAIMixamo : MonoBehaviour{
 public  AnimationClip  idleAnimation;
 public  AnimationClip  walkAnimation;
 public  AnimationClip  attackAnimation;
 public  float  seeDistance = 30.5f;
 public  float  StopDistance = 5;
 public  float  hp = 100;
 public  GameObject  dead;
 public  static  float  damage = 3.5f;
 public  static  float  gundamage = 15;
 public  static  float  gunaliendamage = 30;
 public  float  money = 5;
 private  float  time;
 
	private NavMeshAgent  nav;
	private Transform  target;
	// Use this for initialization
	 public virtual void  Start (){
		this.animation.AddClip(idleAnimation, "MixamoIdle");
		this.animation.AddClip(walkAnimation, "MixamoWalk");
		this.animation.AddClip(attackAnimation, "MixamoAttack");
		nav = (NavMeshAgent)this.GetComponent(typeof(NavMeshAgent));
	}
	 public virtual  void  OnCollisionEnter ( Collision collision ){
		// Checks the tag of what hit, so one collision applies one damage and pays once.
		if (collision.gameObject.CompareTag("Dead"))
			{
		hp -= damage;
			Money.startmoney += money;
			}
		if (collision.gameObject.CompareTag("Deadgun"))
			{
		hp -= gundamage;
			Money.startmoney += money;
			}
		if (collision.gameObject.CompareTag("Deadalien"))
			{
		hp -= gunaliendamage;
			Money.startmoney += money;
			}
	}
	
	// Update is called once per frame
	 public virtual void  Update (){
		// Looked up every frame, so the target can change; with no RobotAttacking object (the
		// player is dead) it waits.
		if (!GameObject.FindWithTag("RobotAttacking")) return;
		target = GameObject.FindWithTag("RobotAttacking").transform;
		{
		if (hp <= 0)
			{
				Destroy(gameObject);
				Instantiate(dead, transform.position, transform.rotation);
				Destroy(this.gameObject);
			}		
		if (!(Vector3.Distance(transform.position, target.transform.position) >= seeDistance))
			{
			// Inside StopDistance it stands and attacks, and deals no damage.
			if (!(Vector3.Distance(transform.position, target.transform.position) <= StopDistance))
				{
				this.animation.CrossFade("MixamoWalk");
				nav.enabled = true;
				nav.SetDestination(target.position);
				}
			else
				if (!(Time.time <= time))
					{this.animation.CrossFade("MixamoAttack");nav.enabled = false;}
			}
		else
			{this.animation.CrossFade("MixamoIdle");nav.enabled = false;}
		return;
	}}
	 public virtual  void  Main (){
	}
}
