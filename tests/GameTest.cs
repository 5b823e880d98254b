using System;
using UnityEngine;
using Xunit;

// The engine and the scripts keep static state: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts on an empty scene with the engine's state cleared.
public abstract class GameTest
{
	protected GameTest()
	{
		Host.Reset();
	}

	// A GameObject with these scripts, as a scene puts them together.
	protected static GameObject Make(string tag, params Type[] scripts)
	{
		var go = new GameObject(tag) { tag = tag };
		foreach (Type t in scripts)
			go.AddComponent(t);
		return go;
	}

	// A body of this mass and tag hits the object, as the engine hands in a collision.
	protected static void Hit(GameObject go, float mass, string tag = "Untagged")
	{
		GameObject body = Make(tag, typeof(Rigidbody));
		Get<Rigidbody>(body).mass = mass;
		go.SendMessage("OnCollisionEnter", new Collision(body));
	}

	// A wall or the ground, which has no rigidbody, touches the object.
	protected static void Wall(GameObject go)
	{
		go.SendMessage("OnCollisionEnter", new Collision(Make("Wall")));
	}

	protected static T Get<T>(GameObject go) where T : Component
	{
		return go.GetComponent<T>();
	}
}
