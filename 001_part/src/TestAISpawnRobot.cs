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
		// Update only plays SpawnRobotIdle and SpawnRobotWalk, so this robot idles both when close
		// and when out of sight.
		animation.AddClip(attackAnimation, "SpawnRobotIdle");
		nav = GetComponent(typeof(NavMeshAgent)) as NavMeshAgent;
	}
	
	/// <summary>
	/// Damage depends only on whether an object with each tag exists in the scene, not on what hit.
	/// With Dead and Deadgun both present, one hit takes 3.5 + 15 = 18.5 hp and pays money twice,
	/// 10 at the default.
	/// </summary>
	void OnCollisionEnter(Collision collision) {
		if(GameObject.FindGameObjectWithTag("Dead")) {
			hp -= damage;
			Money.startmoney += money;
		}
		if(GameObject.FindGameObjectWithTag("Deadgun")) {
			hp -= gundamage;	
			Money.startmoney += money;
		}
		
		if(GameObject.FindGameObjectWithTag("Deadalien")) {
			hp -= gunaliendamage;
			Money.startmoney += money;
		}
	}
	
	
	void Update ()
	{
		target = GameObject.FindWithTag("RobotAttacking").transform;
		
		if (hp <= 0) {
			Destroy(gameObject);
			Instantiate(dead, transform.position, transform.rotation);
			Destroy(gameObject);
		}
		
		
		if (Vector3.Distance(transform.position, target.transform.position) < seeDistance)
		{
			if (Vector3.Distance(transform.position, target.transform.position) > StopDistance)
			{
				// Every clip on this object is set to four times speed, not just walk. Nothing
				// resets it, so idle keeps that speed too.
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
					animation.CrossFade("SpawnRobotIdle");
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
