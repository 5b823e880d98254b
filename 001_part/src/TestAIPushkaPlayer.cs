/*
 * Runs the same chase-and-damage logic as TestAIPushka, but the agent moves toward the object
 * tagged Sphere. Hits still count only while a RobotAttacking object exists, and each adds money
 * to Money.startmoney.
 */
using UnityEngine;

[System.Serializable]
public class TestAIPushkaPlayer : MonoBehaviour
{
	
	public float seeDistance = 30.5f;
	public float attackDistance = 5.0f;
	public float hp = 100.0f;
    public GameObject dead;
    public static float damage = 3.5f;
    public static float gundamage = 15;
    public static float gunaliendamage = 30;
    public float money = 5f;



    private float time;
	private NavMeshAgent nav;
	private Transform target;
	
	// Use this for initialization
	public virtual void  Start (){
		
		
		
        // Needs a Sphere-tagged object when Start runs; the target is looked up once and cached.
        target = GameObject.FindWithTag("Sphere").transform;
		nav = (NavMeshAgent)GetComponent(typeof(NavMeshAgent));
		
	}


    public virtual void OnCollisionEnter(Collision collision)
    {
        if (collision.rigidbody == null)
        {
            return;
        }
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
      

        // With gunaliendamage 30, four such hits take 100 hp to -20; three hits leave 10.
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
		
		
		
        // Destroy takes effect at the end of the frame, so the distance checks below still run
        // this frame.
        if (hp <= 0)
        {
            Instantiate(dead, transform.position, transform.rotation);
            Destroy(gameObject); 
        }
		
        if ((Vector3.Distance(transform.position, target.transform.position) < seeDistance))
        {
			// Between attackDistance and seeDistance, the agent is re-enabled every frame and
			// given the target's current position.
			if ((Vector3.Distance(transform.position, target.transform.position) > attackDistance))
            {
				// move towards the target

                nav.enabled = true;
				nav.SetDestination(target.position);

            }
            
        }
		
        else
        {
			
            // Beyond seeDistance the agent is switched off, which halts it in place.
            nav.enabled = false;
			
        }
		
	}
	public virtual void  Main (){}
}
