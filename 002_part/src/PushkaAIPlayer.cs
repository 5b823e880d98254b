/*
 * Each frame, this turns toward the object tagged Sphere, but only while it is within seeDistance.
 */
using UnityEngine;

public class PushkaAIPlayer : MonoBehaviour {

	public Transform target;
	public int moveSpeed;
	public int rotationSpeed;
	private Transform myTransform;	
    public float seeDistance = 0;
	public GameObject go;
    private void Awake(){
		myTransform = transform;
	}

	void Start () {

    }
	private void Update()

    {
		go = GameObject.FindGameObjectWithTag("Sphere");
		// With no sphere in the level the gun holds still until one comes.
		if (go == null) return;
		target = go.transform;
        // Beyond seeDistance the speed is zero, so the slerp below leaves the rotation unchanged.
        if (Vector3.Distance(transform.position, target.transform.position) > seeDistance)
        {
            rotationSpeed = 0;
        }
        else
        {
            rotationSpeed = 20;
        }
        Debug.DrawLine(target.position, myTransform.position, Color.yellow);
		// At speed 20 and 60 frames a second the factor is about 0.33, closing a third of the
		// remaining angle each frame.
		myTransform.rotation = Quaternion.Slerp(myTransform.rotation,Quaternion.LookRotation(target.position - myTransform.position),rotationSpeed*Time.deltaTime);
	
		

	}
}
