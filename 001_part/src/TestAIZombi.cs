/*
 * Zombie enemy AI that registers itself in a live count on spawn. It loses hp from hits tagged
 * with any of six weapon tags, and pays money for every such hit. Update tracks the RobotAttacking
 * object. By distance the zombie walks on the NavMeshAgent, attacks in place, or idles. At zero hp
 * it spawns the dead prefab, adds one to the kill count and lowers the live count.
 */
using UnityEngine;

[System.Serializable]
public class TestAIZombi : MonoBehaviour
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
	/// <summary>
	/// These three start at 0 and Start does not reset them, so they keep whatever value is last
	/// written to them.
	/// </summary>
	[System.NonSerialized]
	public static float rocketdamage = 0;
	[System.NonSerialized]
	public static float pulemetdamage = 0;
	[System.NonSerialized]
	public static float protankdamage = 0;
	public float hp = 100;
	public GameObject dead;
	public int rnddead;
	public float money = 5;
	float time;
	NavMeshAgent nav;
	Transform target;
	
	
	void Start ()
	{
		// Paired with the decrement on death, so the count follows the number of living zombies.
		controlspawn.countzombi++;
		// Every spawn resets these shared statics, so any change made earlier to the three amounts
		// is lost whenever a zombie starts.
		damage = 3.5f;
		gundamage = 15;
		gunaliendamage = 30;
		animation.AddClip(idleAnimation, "idle");
		animation.AddClip(walkAnimation, "walk");
		animation.AddClip(attackAnimation, "attack");
		nav = GetComponent(typeof(NavMeshAgent)) as NavMeshAgent;
	}
	
	void OnCollisionEnter(Collision collision) {
		// The tag of the object that hit picks its damage and pays money once.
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
		
		// At the default of 0, a Pulemet hit takes no hp but still adds money.
		if(collision.gameObject.CompareTag("Pulemet")) {
			hp -= pulemetdamage;
			Money.startmoney += money;
		}
		
		if(collision.gameObject.CompareTag("Rocket")) {
			hp -= rocketdamage;
			Money.startmoney += money;
		}
		
		if(collision.gameObject.CompareTag("Protank")) {
			hp -= protankdamage;	
			Money.startmoney += money;
		}
	}
	
	
	void Update ()
	{
		// With no RobotAttacking object (the player is dead) it waits.
		if (!GameObject.FindWithTag("RobotAttacking")) return;
		target = GameObject.FindWithTag("RobotAttacking").transform;
		
		// Destroy runs at the end of the frame, so the counter updates below still happen once in
		// this frame.
		if (hp <= 0) {
			Destroy(gameObject);
			Instantiate(dead, transform.position, transform.rotation);
			Destroy(gameObject);
			deadcount.dead++;
			controlspawn.countzombi--;
		}
		
		
		// With the defaults, under 30.5 and over 5 walks, 5 or less attacks, and 30.5 or more
		// idles.
		if (Vector3.Distance(transform.position, target.transform.position) < seeDistance)
		{
			if (Vector3.Distance(transform.position, target.transform.position) > StopDistance)
			{
				
				animation.CrossFade("walk");
				nav.enabled = true;
				nav.SetDestination(target.position);
			}
			else
			{
				if (Time.time > time)
				{
					animation.CrossFade("attack");
					nav.enabled = false;
				}
			}
		}
		else
		{
			
			animation.CrossFade("idle");
			nav.enabled = false;
		}
		
	}
}
