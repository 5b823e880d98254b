using System;
using UnityEngine;

[Serializable]
public class PushkaAIPlayer : MonoBehaviour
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
		go = GameObject.FindGameObjectWithTag("Sphere");
		target = go.transform;
		Debug.DrawLine(target.position, myTransform.position, Color.green);
		// The Slerp factor is rotationSpeed times frame time; a factor of 1 or more snaps straight
		// to the target, as with rotationSpeed 60 at 60 fps.
		myTransform.rotation = Quaternion.Slerp(myTransform.rotation, Quaternion.LookRotation(target.position - myTransform.position), rotationSpeed * Time.deltaTime);
	}

	public Transform target;
	public int moveSpeed;
	public int rotationSpeed;
	private Transform myTransform;
	private Transform myTransform2;
	private Transform myTransform3;
	public float seeDistance;
	public GameObject go;
}
