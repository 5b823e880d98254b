/*
 * Rotates this object to face the first Sphere-tagged collider that lingers in its trigger. Awake
 * caches the transform, OnTriggerStay latches a target only while none is held, and Update draws a
 * debug line and eases the rotation toward that target each frame.
 */
using System;
using UnityEngine;

[Serializable]
public class AIEnemy : MonoBehaviour
{
	public GameObject enemy;

	public Transform target;

	public int moveSpeed;

	public int rotationSpeed;

	private Transform myTransform;

	public float seeDistance;

	public GameObject go;

	public virtual void Awake()
	{
		myTransform = transform;
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		if (!(enemy == null))
		{
			go = enemy;
			target = go.transform;
			Debug.DrawLine(target.position, myTransform.position, Color.green);
			myTransform.rotation = Quaternion.Slerp(myTransform.rotation, Quaternion.LookRotation(target.position - myTransform.position), rotationSpeed * Time.deltaTime);
		}
	}

	public virtual void OnTriggerStay(Collider other)
	{
		if (other.gameObject.CompareTag("Sphere") && enemy == null)
		{
			enemy = other.gameObject;
		}
	}

	public virtual void OnTriggerExit(Collider other)
	{
		// Any collider leaving clears the target, even one that was never tracked.
		enemy = null;
	}

	public virtual void Main()
	{
	}
}
