using System;using UnityEngine;


[Serializable]
public class TestAICar : MonoBehaviour{
 public  float  seeDistance = (float) 30.5;
 public  float  attackDistance = (float) 5;
 /// <summary>
 /// hp is static, so all cars share one pool: damage to one counts for all, and at zero every car
 /// dies.
 /// </summary>
 static  public float hp = (float) 100;
 public  GameObject  dead;
 public  static  float  damage = (float) 3.5;
 public  static  float  gundamage = (float) 15;
 public  static  float  gunaliendamage = (float) 30;
 public  float  money = (float) 5;
 private  float  time;
 
	private NavMeshAgent  nav;
	private Transform  target;
	// Use this for initialization
	 public virtual void  Start (){
		target = GameObject.FindWithTag("RobotAttacking").transform;
		nav = (NavMeshAgent)this.GetComponent(typeof(NavMeshAgent));
	}
	 public virtual  void  OnCollisionEnter ( Collision collision ){
		// Each check tests for a tagged object anywhere in the scene, so one collision can apply
		// all three damages and pay three times.
		if (GameObject.FindGameObjectWithTag("Dead"))
			{
		hp -= damage;
			Money.startmoney += money;
			}
		if (GameObject.FindGameObjectWithTag("Deadgun"))
			{
		hp -= gundamage;
			Money.startmoney += money;
			}
		if (GameObject.FindGameObjectWithTag("Deadalien"))
			{
		hp -= gunaliendamage;
			Money.startmoney += money;
			}
	}
	
	// Update is called once per frame
	 public virtual void  Update (){
		if (hp <= (float) 0)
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
