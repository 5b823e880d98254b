/*
 * Keeps this object turned toward a Sphere-tagged object inside its trigger collider. The first
 * such collider seen by OnTriggerStay is kept until any exit event clears it, and Update slerps
 * the rotation toward it every frame.
 */
using System;
using UnityEngine;

[Serializable]
public class AIPushka : MonoBehaviour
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
			// Slerp clamps t to 1, so a rotationSpeed of 50 at 0.02 s per frame turns fully in one
			// step.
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
		enemy = null;
	}

	public virtual void Main()
	{
	}
}
