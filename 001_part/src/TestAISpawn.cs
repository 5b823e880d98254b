/*
 * Soldier enemy AI that loses hp when a body of one of three exact masses hits it while a
 * RobotAttacking object exists, and pays money for each such hit. Update finds the target by that
 * tag each frame and removes the soldier at zero hp. By distance it then walks toward the target
 * on the NavMeshAgent, stops to fire when close, or idles when far.
 */
using UnityEngine;

[System.Serializable]
public class TestAISpawn : MonoBehaviour
{
	public AnimationClip idleAnimation;
	public AnimationClip walkAnimation;
	public AnimationClip attackAnimation;
	public float seeDistance = 30.5f;
	public float StopDistance = 5.0f;
	[System.NonSerialized]
	public static float damage = 3.5f;
	[System.NonSerialized]
	public static float gundamage = 15;
	[System.NonSerialized]
	public static float gunaliendamage = 30;
	public float hp = 100;
	public GameObject dead;
	public float money = 5;
	float time;
	NavMeshAgent nav;
	Transform target;
	
	
	void Start ()
	{
		animation.AddClip(idleAnimation, "soldierIdleRelaxed");
		animation.AddClip(walkAnimation, "soldierWalk");
		animation.AddClip(attackAnimation, "soldierFiring");
		nav = GetComponent(typeof(NavMeshAgent)) as NavMeshAgent;
	}
	

	void OnCollisionEnter(Collision collision) {
		// A wall or the ground has no rigidbody.
		if(collision.rigidbody == null)
			return;
		// Mass is matched exactly with Equals, so a body of mass 1.25 matches no branch. With hp
		// 100, seven mass-1.2 hits take 7 × 15 = 105, leaving -5 and adding 35 money at the
		// default.
		if(collision.rigidbody.mass.Equals(1.0f) && GameObject.FindGameObjectWithTag("RobotAttacking")) {
			hp -= damage;
			Money.startmoney += money; 
		}
		if(collision.rigidbody.mass.Equals(1.2f) && GameObject.FindGameObjectWithTag("RobotAttacking")) {
			hp -= gundamage;
			Money.startmoney += money; 
		}
		if(collision.rigidbody.mass.Equals(1.3f) && GameObject.FindGameObjectWithTag("RobotAttacking")) {
			hp -= gunaliendamage;	
			Money.startmoney += money;
		}
	}
	
	
	void Update ()
	{
		// With no RobotAttacking object (the player is dead) it waits.
		if (!GameObject.FindWithTag("RobotAttacking")) return;
		// Looked up again every frame, so the target follows whichever object currently carries
		// the tag.
		target = GameObject.FindWithTag("RobotAttacking").transform;
		
		// Unity destroys the object at the end of the frame, so the dead prefab still spawns at
		// this position and the rest of Update still runs this frame.
		if (hp <= 0) {
			Destroy(gameObject);
			Instantiate(dead, transform.position, transform.rotation);
			Destroy(gameObject);
		}
		
		
		// With the defaults, a distance under 30.5 and over 5 walks, a distance of 5 or less fires
		// with the agent off, and a distance of 30.5 or more idles.
		if (Vector3.Distance(transform.position, target.transform.position) < seeDistance)
		{
			if (Vector3.Distance(transform.position, target.transform.position) > StopDistance)
			{
				
				animation.CrossFade("soldierWalk");
				nav.enabled = true;
				nav.SetDestination(target.position);
			}
			else
			{
				if (Time.time > time)
				{
					animation.CrossFade("soldierFiring");
					nav.enabled = false;
				}
			}
		}
		else
		{
			
			animation.CrossFade("soldierIdleRelaxed");
			nav.enabled = false;
		}
		
	}
}
