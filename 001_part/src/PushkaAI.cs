using System;
using UnityEngine;

[Serializable]
public class PushkaAI : MonoBehaviour
{
	public virtual void Awake()
	{
		myTransform = transform;
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		// The tagged robot is looked up again each frame, so target is replaced on every Update.
		go = GameObject.FindGameObjectWithTag("RobotAttacking");
		// With no robot in the level the turret holds still until one comes.
		if (go == null) return;
		target = go.transform;
		// Outside seeDistance the Slerp factor is zero, so the turret keeps its rotation; inside,
		// at 60 fps it turns about 20 × 0.016 = 0.32 of the remaining angle per frame.
		if (!(Vector3.Distance(transform.position, target.transform.position) <= seeDistance)) rotationSpeed = 0; else rotationSpeed = 20;
		Debug.DrawLine(target.position, myTransform.position, Color.yellow);
		myTransform.rotation = Quaternion.Slerp(myTransform.rotation, Quaternion.LookRotation(target.position - myTransform.position), rotationSpeed * Time.deltaTime);
	}

	public Transform target;
	public int moveSpeed;
	public int rotationSpeed;
	private Transform myTransform;
	public float seeDistance;
	public GameObject go;
}
