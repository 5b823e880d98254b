using UnityEngine;

public class PushkaAI : MonoBehaviour {

	public Transform target;
	public int moveSpeed;
	public int rotationSpeed;
	private Transform myTransform;	
    public float seeDistance = 0;
    private void Awake(){
		myTransform = transform;
	}

	void Start () {

    }
	private void Update()

    {
        GameObject targetGO = GameObject.FindGameObjectWithTag("RobotAttacking");
        target = targetGO.transform;
        // Beyond seeDistance the speed is 0, so the Slerp keeps the current rotation; with
        // seeDistance left at 0 it never turns.
        if (Vector3.Distance(transform.position, target.transform.position) > seeDistance)
        {
            rotationSpeed = 0;
        }
        else
        {
            rotationSpeed = 20;
        }
        Debug.DrawLine(target.position, myTransform.position, Color.yellow);
		// At speed 20 and 60 fps, t is about 0.33 per frame.
		myTransform.rotation = Quaternion.Slerp(myTransform.rotation,Quaternion.LookRotation(target.position - myTransform.position),rotationSpeed*Time.deltaTime);
	
		

	}
}
