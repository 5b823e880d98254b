using UnityEngine;

/// <summary>
/// Spawns a zombie every delay seconds while fewer than maxzombi are counted; the zombies and
/// soldiers count themselves in and out of countzombi.
/// </summary>
[System.Serializable]
public class controlspawn : MonoBehaviour
{
	[System.NonSerialized]
	public static int countzombi;
	public GameObject zombi;
	public int maxzombi = 10;
	public float delay = 1;
	public float timer;

	// Awake runs before any Start, so the zombies and soldiers already in the level still count.
	public virtual void Awake ()
	{
		countzombi = 0;
	}

	public virtual void Update ()
	{
		timer += Time.deltaTime;
		if (timer >= delay)
		{
			timer = 0;
			if (countzombi < maxzombi)
				Instantiate(zombi, transform.position, transform.rotation);
		}
	}
}
