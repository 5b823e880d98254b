/*
 * Turns this object toward an assigned target Transform only while the target is within
 * seeDistance. Update recomputes rotationSpeed every frame, so the constructor's 10 is replaced
 * before it is ever used, and target must be set before the first Update.
 */
using System;
using UnityEngine;

[Serializable]
public class PushkaAiPlayer : MonoBehaviour
{
	public Transform target;

	public int moveSpeed;

	public int rotationSpeed;

	private Transform myTransform;

	public float seeDistance;

	public PushkaAiPlayer()
	{
		rotationSpeed = 10;
	}

	static PushkaAiPlayer()
	{
	}

	public virtual void Start()
	{
	}

	public virtual void Awake()
	{
		myTransform = transform;
	}

	public virtual void Update()
	{
		// Beyond seeDistance the speed is 0, which makes the Slerp step 0 and holds rotation.
		if (!(Vector3.Distance(transform.position, target.transform.position) <= seeDistance))
		{
			rotationSpeed = 0;
		}
		else
		{
			// At 60 fps, 20 * deltaTime gives t ≈ 0.33 per frame.
			rotationSpeed = 20;
		}
		Debug.DrawLine(target.position, myTransform.position, Color.yellow);
		myTransform.rotation = Quaternion.Slerp(myTransform.rotation, Quaternion.LookRotation(target.position - myTransform.position), rotationSpeed * Time.deltaTime);
	}

	public virtual void Main()
	{
	}
}
