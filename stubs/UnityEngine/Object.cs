// A stand-in of the Unity engine: Object, GameObject, Component, Behaviour, MonoBehaviour and
// Transform, with the members that the game's scripts call.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;
		internal bool destroyed;

		// As in Unity, a destroyed object compares equal to null.
		public static bool operator ==(Object a, Object b)
		{
			bool noA = (object)a == null || a.destroyed;
			bool noB = (object)b == null || b.destroyed;
			// Two different destroyed objects compare equal here, where Unity compares their
			// instance IDs and tells them apart.
			if (noA || noB)
				return noA && noB;
			return ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b)
		{
			return !(a == b);
		}

		public static implicit operator bool(Object o)
		{
			return o != null;
		}

		public override bool Equals(object o)
		{
			return o is Object other ? this == other : o == null && this == null;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		// Clones a GameObject with its components and children (or the GameObject of a component,
		// returning the clone's component), points references inside the copy at the copy, and wakes it.
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			if (original == null)
				throw new ArgumentException("The Object you want to instantiate is null.");
			GameObject source = original as GameObject ?? ((Component)original).gameObject;
			var map = new Dictionary<Object, Object>();
			// The copy keeps the original's name, where Unity adds "(Clone)" to it.
			GameObject copy = source.Clone(null, map);
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			foreach (Object o in map.Values)
				if (o is Component c)
					for (Type t = c.GetType(); t != typeof(Object); t = t.BaseType)
						foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
							if (typeof(Object).IsAssignableFrom(f.FieldType) && f.GetValue(c) is Object v && map.TryGetValue(v, out Object w))
								f.SetValue(c, w);
			foreach (Object o in map.Values)
				if (o is MonoBehaviour b && b.gameObject.activeInHierarchy)
					Host.Call(b, "Awake", null);
			return map[original];
		}

		// As in Unity, the object goes at the end of the frame's update or GUI pass.
		public static void Destroy(Object obj)
		{
			if (obj != null)
				Host.doomed.Add(obj);
		}

		public static Object FindObjectOfType(Type type)
		{
			foreach (GameObject go in Host.scene.ToArray())
				if (go.activeInHierarchy)
				{
					Component c = go.GetComponent(type);
					if (c != null)
						return c;
				}
			return null;
		}
	}

	public enum SendMessageOptions
	{
		RequireReceiver,
		DontRequireReceiver
	}

	public sealed class GameObject : Object
	{
		public string tag = "Untagged";
		internal bool self = true;
		internal readonly List<Component> components = new List<Component>();

		public GameObject() : this("New Game Object")
		{
		}

		public GameObject(string name)
		{
			this.name = name;
			Attach(new Transform());
			Host.scene.Add(this);
		}

		public bool active
		{
			get { return self; }
			set { self = value; }
		}

		internal bool activeInHierarchy
		{
			get { return self && !destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public Transform transform
		{
			get { return (Transform)components[0]; }
		}

		public Rigidbody rigidbody
		{
			get { return GetComponent<Rigidbody>(); }
		}

		Component Attach(Component c)
		{
			c.go = this;
			components.Add(c);
			return c;
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		public Component AddComponent(Type type)
		{
			Component c = Attach((Component)Activator.CreateInstance(type));
			if (c is MonoBehaviour b && activeInHierarchy)
				Host.Call(b, "Awake", null);
			return c;
		}

		public Component GetComponent(Type type)
		{
			foreach (Component c in components)
				if (type.IsInstanceOfType(c) && !c.destroyed)
					return c;
			return null;
		}

		public T GetComponent<T>() where T : Component
		{
			return (T)GetComponent(typeof(T));
		}

		// Itself first, then its children, depth first.
		public Component GetComponentInChildren(Type type)
		{
			// Inactive objects are searched too, whereas Unity's GetComponentInChildren returns
			// only components on active objects.
			Component c = GetComponent(type);
			foreach (Transform child in transform.children)
				if (c == null)
					c = child.gameObject.GetComponentInChildren(type);
			return c;
		}

		public bool CompareTag(string tag)
		{
			return this.tag == tag;
		}

		// Calls the method of that name on every script of this object, public or not, as Unity does.
		public void SendMessage(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver)
		{
			// The options argument is ignored here: a message that no script receives raises no
			// error, where Unity with RequireReceiver logs one.
			if (!activeInHierarchy)
				return;
			foreach (Component c in components.ToArray())
				if (c is MonoBehaviour b && !b.destroyed)
					Host.Call(b, methodName, value);
		}

		public static GameObject FindWithTag(string tag)
		{
			// Any tag is accepted here and an unknown one gives null, whereas Unity throws for a
			// tag that is not defined.
			GameObject[] found = FindGameObjectsWithTag(tag);
			return found.Length > 0 ? found[0] : null;
		}

		public static GameObject FindGameObjectWithTag(string tag)
		{
			return FindWithTag(tag);
		}

		public static GameObject[] FindGameObjectsWithTag(string tag)
		{
			return Host.scene.FindAll(go => go.tag == tag && go.activeInHierarchy).ToArray();
		}

		internal GameObject Clone(Transform parent, Dictionary<Object, Object> map)
		{
			var copy = new GameObject(name) { tag = tag, self = self };
			map[this] = copy;
			map[transform] = copy.transform;
			copy.transform.position = transform.position;
			copy.transform.rotation = transform.rotation;
			copy.transform.parent = parent;
			foreach (Component c in components)
				if (!(c is Transform) && !c.destroyed)
					map[c] = copy.Attach(c.Copy());
			foreach (Transform child in transform.children.ToArray())
				child.gameObject.Clone(copy.transform, map);
			return copy;
		}

		internal void Doom()
		{
			destroyed = true;
			Host.scene.Remove(this);
			foreach (Component c in components)
				c.destroyed = true;
			foreach (Transform child in transform.children)
				child.gameObject.Doom();
		}
	}

	public class Component : Object
	{
		internal GameObject go;

		public GameObject gameObject
		{
			get { return go; }
		}

		public Transform transform
		{
			get { return go.transform; }
		}

		public Animation animation
		{
			get { return go.GetComponent<Animation>(); }
		}

		public Rigidbody rigidbody
		{
			get { return go.GetComponent<Rigidbody>(); }
		}

		public Camera camera
		{
			get { return go.GetComponent<Camera>(); }
		}

		public Collider collider
		{
			get { return go.GetComponent<Collider>(); }
		}

		public Component GetComponent(Type type)
		{
			return go.GetComponent(type);
		}

		public T GetComponent<T>() where T : Component
		{
			return go.GetComponent<T>();
		}

		public Component GetComponentInChildren(Type type)
		{
			return go.GetComponentInChildren(type);
		}

		public bool CompareTag(string tag)
		{
			return go.CompareTag(tag);
		}

		public void SendMessage(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver)
		{
			go.SendMessage(methodName, value, options);
		}

		internal virtual Component Copy()
		{
			return (Component)MemberwiseClone();
		}
	}

	public class Behaviour : Component
	{
		public bool enabled { get; set; } = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		internal override Component Copy()
		{
			var copy = (MonoBehaviour)base.Copy();
			copy.started = false;
			return copy;
		}
	}

	public class Transform : Component
	{
		Transform up;
		internal readonly List<Transform> children = new List<Transform>();

		public Vector3 position { get; set; }

		public Quaternion rotation { get; set; } = Quaternion.identity;

		public Transform parent
		{
			get { return up; }
			set
			{
				up?.children.Remove(this);
				up = value;
				up?.children.Add(this);
			}
		}

		public Vector3 TransformDirection(Vector3 direction)
		{
			return rotation * direction;
		}

		// Moves in its own frame, as Translate does by default.
		public void Translate(float x, float y, float z)
		{
			position += rotation * new Vector3(x, y, z);
		}
	}
}
