using UnityEngine;

[System.Serializable]
public class TestAISoldier : MonoBehaviour
{
	
	public AnimationClip idleAnimation;
	public AnimationClip walkAnimation;
	public AnimationClip attackAnimation;


	public float seeDistance = 30.5f;
	public float StopDistance = 5.0f;
	public float hp = 100.0f;
	public GameObject dead;
    public GameObject dead2;
    public static float damage = 3.5f;
    public static float gundamage = 15;
    public static float gunaliendamage = 30;
    public float money = 5f;

    public int rnddead;


    private float time;
	private NavMeshAgent nav;
	private Transform target;
	
	// Use this for initialization
	public virtual void  Start (){
		
		
		animation.AddClip(idleAnimation, "SpawnIdle");
		animation.AddClip(walkAnimation, "SpawnWalk");
        // Played inside StopDistance; SpawnIdle keeps the idle clip.
        animation.AddClip(attackAnimation, "SpawnAttack");
		nav = (NavMeshAgent)GetComponent(typeof(NavMeshAgent));
        // Each soldier counts itself on start and uncounts itself at death, keeping
        // controlspawn.countzombi equal to live soldiers.
        controlspawn.countzombi++;

	}
    public virtual void OnCollisionEnter(Collision collision)
    {
        // Damage depends on the tag of what collided; one collision applies one amount.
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
		// Found again every frame, so the soldier follows whichever object holds the tag now.
		// With no RobotAttacking object (the player is dead) it waits.
		if (!GameObject.FindWithTag("RobotAttacking")) return;
		target = GameObject.FindWithTag("RobotAttacking").transform;
		
		
        if (hp <= 0)
        {

            // With dead2 set, rnddead is 0 or 1 (upper bound excluded), picking one of two
            // corpses.
            if(dead2 != null)
            rnddead = Random.Range(0, 2);


            // With dead2 unset, rnddead keeps its last value, 0 by default, so this branch runs
            // and spawns the one corpse, dead.
            if (rnddead == 0)
            {
                Destroy(gameObject); 
            Instantiate(dead, transform.position, transform.rotation);
            Destroy(gameObject); 
            controlspawn.countzombi--;
            }
            if (rnddead == 1)
            {
                Destroy(gameObject);
                Instantiate(dead2, transform.position, transform.rotation);
                Destroy(gameObject); 
                controlspawn.countzombi--;
            }
        }
		
        if ((Vector3.Distance(transform.position, target.transform.position) < seeDistance))
        {
			if ((Vector3.Distance(transform.position, target.transform.position) > StopDistance))
            {
				// move towards the target
				animation.CrossFade("SpawnWalk");
                nav.enabled = true;
				nav.SetDestination(target.position);
				
				
			}
		
			else if (!(Time.time <= time))
            {
				animation.CrossFade("SpawnAttack");
                nav.enabled = false;
			}
			
				
		} else {
			// else play the idle - we haven't been seen yet
			animation.CrossFade("SpawnIdle");
            nav.enabled = false;
			
		}
		
	}
	public virtual void  Main (){}
}
