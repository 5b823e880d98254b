/*
 * Robot enemy AI. It loses hp when hit by objects tagged Dead, Deadgun or Deadalien, and pays
 * money for each hit. Update follows the RobotAttacking object by tag. By distance it walks on the
 * NavMeshAgent with sped-up animation, attacks in place, or idles. The robot is replaced by the
 * dead prefab once hp reaches zero or less.
 */
using UnityEngine;

[System.Serializable]
public class TestAISpawnRobot : MonoBehaviour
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
	/// Damage depends on the tag of what hit: a Deadgun hit takes 15 hp and pays money once, 5 at
	/// the default.
	/// </summary>
	void OnCollisionEnter(Collision collision) {
		// A GameObject carries one tag, so at most one branch runs per hit. For example, 28 Dead
		// hits leave 100 - 98 = 2, and a 29th leaves -1.5.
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
		// Looked up every frame, so the target switches to whichever object currently carries the
		// tag.
		target = GameObject.FindWithTag("RobotAttacking").transform;
		
		// Unity applies Destroy at the end of the frame, so the dead prefab still spawns here and
		// the movement code below still runs this frame.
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
				// Sets every clip, including idle and attack, to four times speed, and the speed
				// stays set after leaving this branch.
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
