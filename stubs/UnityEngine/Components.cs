// A stand-in of the Unity engine: the built-in components and assets that the game's scripts use.
// Nothing is drawn and no physics is simulated; the host hands in collisions and triggers.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class AnimationClip : Object
	{
	}

	public class AnimationState
	{
		public string name;
		public AnimationClip clip;
		public float speed = 1;
	}

	public class Animation : Behaviour, IEnumerable
	{
		Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();
		string playing;

		public AnimationState this[string name]
		{
			get { return states.TryGetValue(name, out AnimationState s) ? s : null; }
		}

		// A clip added under a name that is taken replaces the one there.
		public void AddClip(AnimationClip clip, string newName)
		{
			states[newName] = new AnimationState { name = newName, clip = clip };
		}

		public void CrossFade(string animation)
		{
			if (states.ContainsKey(animation))
				playing = animation;
		}

		public bool IsPlaying(string name)
		{
			return playing == name;
		}

		public IEnumerator GetEnumerator()
		{
			return states.Values.GetEnumerator();
		}

		internal override Component Copy()
		{
			var copy = (Animation)base.Copy();
			copy.states = new Dictionary<string, AnimationState>();
			foreach (AnimationState s in states.Values)
				copy.states[s.name] = new AnimationState { name = s.name, clip = s.clip, speed = s.speed };
			return copy;
		}
	}

	public class NavMeshAgent : Behaviour
	{
		public Vector3 destination;

		public bool SetDestination(Vector3 target)
		{
			destination = target;
			return true;
		}
	}

	public class Rigidbody : Component
	{
		public float mass = 1;
		public Vector3 velocity;
	}

	// A box of the given size around its transform's position.
	public class Collider : Component
	{
		public Vector3 size = new Vector3(1, 1, 1);
	}

	// What the host hands to OnCollisionEnter: the other object, and its body if it has one.
	public class Collision
	{
		public GameObject gameObject;
		public Rigidbody rigidbody;

		public Collision(GameObject other)
		{
			gameObject = other;
			rigidbody = other.GetComponent<Rigidbody>();
		}
	}

	public class Camera : Behaviour
	{
		// The enabled camera tagged MainCamera.
		public static Camera main
		{
			get
			{
				foreach (GameObject go in GameObject.FindGameObjectsWithTag("MainCamera"))
				{
					Camera c = go.GetComponent<Camera>();
					if (c != null && c.enabled)
						return c;
				}
				return null;
			}
		}

		// A straight ray along the camera's forward, one world unit a pixel from the screen's centre.
		public Ray ScreenPointToRay(Vector3 position)
		{
			var offset = new Vector3(position.x - Screen.width / 2f, position.y - Screen.height / 2f, 0);
			return new Ray(transform.position + transform.rotation * offset, transform.rotation * Vector3.forward);
		}
	}

	public static class Physics
	{
		// The nearest collider box that the ray crosses.
		public static bool Raycast(Ray ray, out RaycastHit hitInfo)
		{
			hitInfo = new RaycastHit { distance = float.MaxValue };
			foreach (GameObject go in Host.scene.ToArray())
			{
				Collider c = go.GetComponent<Collider>();
				if (c == null || !go.activeInHierarchy)
					continue;
				Vector3 lo = c.transform.position - c.size / 2, hi = c.transform.position + c.size / 2;
				float near = 0, far = float.MaxValue;
				float[] o = { ray.origin.x, ray.origin.y, ray.origin.z }, d = { ray.direction.x, ray.direction.y, ray.direction.z };
				float[] min = { lo.x, lo.y, lo.z }, max = { hi.x, hi.y, hi.z };
				for (int i = 0; i < 3 && near <= far; i++)
				{
					if (d[i] == 0)
					{
						if (o[i] < min[i] || o[i] > max[i])
							far = -1;
						continue;
					}
					float t1 = (min[i] - o[i]) / d[i], t2 = (max[i] - o[i]) / d[i];
					near = System.Math.Max(near, System.Math.Min(t1, t2));
					far = System.Math.Min(far, System.Math.Max(t1, t2));
				}
				if (near <= far && near < hitInfo.distance)
					hitInfo = new RaycastHit { collider = c, distance = near };
			}
			return hitInfo.collider != null;
		}
	}

	public class MeshRenderer : Behaviour
	{
	}

	public class Texture : Object
	{
	}

	public class Texture2D : Texture
	{
	}

	public class GUISkin : Object
	{
	}
}
