/*
 * Moves a NavMeshAgent toward the object tagged RobotAttacking, and takes damage from rigidbody
 * hits. Start caches the target and the agent once. OnCollisionEnter lowers hp and adds to the
 * shared Money.startmoney pool. Update replaces the object with the dead prefab once hp reaches
 * zero, and turns the agent on or off by distance.
 */
using UnityEngine;

[System.Serializable]
public class TestAIPushka : MonoBehaviour
{
	
	public float seeDistance = 30.5f;
	public float attackDistance = 5.0f;
	public float hp = 100.0f;
    public GameObject dead;
    /// <summary>
    /// Static, so every instance shares one value; with 100 hp it takes 29 hits of 3.5 to reach
    /// zero (28 hits leave 2).
    /// </summary>
    public static float damage = 3.5f;
    public static float gundamage = 15;
    public static float gunaliendamage = 30;
    public float money = 5f;



    private float time;
	private NavMeshAgent nav;
	private Transform target;
	
	// Use this for initialization
	public virtual void  Start (){
		
		
		
        // Looked up once, so Start needs a RobotAttacking object in the scene, and later tag
        // changes are not followed.
        target = GameObject.FindWithTag("RobotAttacking").transform;
		nav = (NavMeshAgent)GetComponent(typeof(NavMeshAgent));
		
	}


    public virtual void OnCollisionEnter(Collision collision)
    {
        if (collision.rigidbody == null)
        {
            return;
        }
        // The projectile kind is read from its exact rigidbody mass. A hit counts only while a
        // RobotAttacking object exists, and each counted hit adds money.
        if (collision.rigidbody.mass.Equals(1))
        {
            if (GameObject.FindGameObjectWithTag("RobotAttacking"))
            {
                hp -= damage;
                Money.startmoney += money;
            }
        }
        if (collision.rigidbody.mass.Equals(1.2f))
        { 
            if (GameObject.FindGameObjectWithTag("RobotAttacking"))
            {
                hp -= gundamage;
                Money.startmoney += money;
            }
        }
      

        if (collision.rigidbody.mass.Equals(1.3f))
        {
            if (GameObject.FindGameObjectWithTag("RobotAttacking"))
            {
                hp -= gunaliendamage;
                Money.startmoney += money;
            }
        }
    }

	
	
	// Update is called once per frame
	public virtual void  Update (){
		
		
		
        if (hp <= 0)
        {
            Instantiate(dead, transform.position, transform.rotation);
            Destroy(gameObject); 
        }
		
        if ((Vector3.Distance(transform.position, target.transform.position) < seeDistance))
        {
			// Inside attackDistance the agent is left as it was.
			if ((Vector3.Distance(transform.position, target.transform.position) > attackDistance))
            {
				// move towards the target

                nav.enabled = true;
				nav.SetDestination(target.position);

            }
            
        }
		
        else
        {
			
            nav.enabled = false;
			
        }
		
	}
	public virtual void  Main (){}
}
