using System;using UnityEngine;


[Serializable]
public class TestAICar : MonoBehaviour{
 public  float  seeDistance = 30.5f;
 public  float  attackDistance = 5;
 /// <summary>
 /// Each car has its own hp.
 /// </summary>
 public float hp = 100;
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
		target = GameObject.FindWithTag("RobotAttacking").transform;
		nav = (NavMeshAgent)this.GetComponent(typeof(NavMeshAgent));
	}
	 public virtual  void  OnCollisionEnter ( Collision collision ){
		// Each check tests the tag of the object that hit, so one collision applies one damage and
		// pays once.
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
		if (hp <= 0)
			{
		Instantiate(dead, transform.position, transform.rotation);
		Destroy(this.gameObject);
			}		
		// Chases between attackDistance and seeDistance, and stops otherwise.
		if (!(Vector3.Distance(transform.position, target.transform.position) >= seeDistance))
			{
			if (!(Vector3.Distance(transform.position, target.transform.position) <= attackDistance))
				{
				nav.enabled = true;
				nav.SetDestination(target.position);
				}
			else
				if (!(Time.time <= time))
					{
					nav.enabled = false;
					}
			}
		else
			{nav.enabled = false;}
		return;
	}
	 public virtual  void  Main (){
	}
}
