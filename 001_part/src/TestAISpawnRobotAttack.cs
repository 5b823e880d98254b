/*
 * Robot enemy AI that takes damage from tagged projectiles and from any mass-2.0 body while a
 * RobotAttacking object exists. Each damaging hit adds money. Update tracks the tagged target each
 * frame. By distance the robot walks on the NavMeshAgent at four times animation speed, attacks in
 * place, or idles. At zero hp it is replaced by the dead prefab.
 */
using UnityEngine;

[System.Serializable]
public class TestAISpawnRobotAttack : MonoBehaviour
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
		animation.AddClip(idleAnimation, "SpawnRobotIdle");
		animation.AddClip(walkAnimation, "SpawnRobotWalk");
		animation.AddClip(attackAnimation, "SpawnRobotAttack");
		nav = GetComponent(typeof(NavMeshAgent)) as NavMeshAgent;
	}
	

	/// <summary>
	/// Mass 2.0 takes turret damage from PushkaPlayerHP.pushkadamage. The tag checks below test the
	/// object that hit, which may have no rigidbody.
	/// </summary>
	void OnCollisionEnter(Collision collision) {
		// The null test comes first, so mass is read only when a rigidbody exists. A tagged
		// mass-2.0 body matches this branch and a tag branch, so it damages twice and pays money
		// twice.
		if(collision.rigidbody != null && collision.rigidbody.mass.Equals(2.0f) && GameObject.FindGameObjectWithTag("RobotAttacking")) {
			// Read at the moment of each hit, so any change to this static field applies to the
			// next hit.
			hp -= PushkaPlayerHP.pushkadamage;
			Money.startmoney += money;
		}
		if(collision.gameObject.CompareTag("Dead")) {
			hp -= damage;
			Money.startmoney += money;
		}
		if(collision.gameObject.CompareTag("Deadgun")) {
			hp -= gundamage;	
			Money.startmoney += money;
		}
		
		if(collision.gameObject.CompareTag("Deadalien")) {
			hp -= gunaliendamage;
			Money.startmoney += money;
		}
	}
	
	
	void Update ()
	{
		// With no RobotAttacking object (the player is dead) it waits.
		if (!GameObject.FindWithTag("RobotAttacking")) return;
		// Fetched again each frame, so the target follows whichever object holds the tag.
		target = GameObject.FindWithTag("RobotAttacking").transform;
		
		// Destroy completes at the end of the frame, so the prefab spawn and the movement code
		// below still run this frame.
		if (hp <= 0) {
			Destroy(gameObject);
			Instantiate(dead, transform.position, transform.rotation);
			Destroy(gameObject);
		}
		
		
		// With the defaults, under 30.5 and over 5 walks, 5 or less attacks, and 30.5 or more
		// idles.
		if (Vector3.Distance(transform.position, target.transform.position) < seeDistance)
		{
			if (Vector3.Distance(transform.position, target.transform.position) > StopDistance)
			{
				// Every clip's speed, idle and attack included, becomes 4 and keeps that value
				// afterwards.
				foreach (AnimationState state in animation) {
					state.speed = 4.0f;
				}
				animation.CrossFade("SpawnRobotWalk");
				nav.enabled = true;
				nav.SetDestination(target.position);
			}
			else
			{
				if (Time.time > time)
				{
					animation.CrossFade("SpawnRobotAttack");
					nav.enabled = false;
				}
			}
		}
		else
		{
			
			animation.CrossFade("SpawnRobotIdle");
			nav.enabled = false;
		}
	}
}
