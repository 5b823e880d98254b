using UnityEngine;

/// <summary>
/// One wave: off until timeenemy enables it, then count enemies, one every delay seconds.
/// </summary>
[System.Serializable]
public class m : MonoBehaviour
{
	public GameObject enemy;
	public int count = 5;
	public float delay = 1;
	public float timer;
	public int spawned;

	public virtual void Update ()
	{
		if (spawned < count)
		{
			timer += Time.deltaTime;
			if (timer >= delay)
			{
				timer = 0;
				GameObject foe = Instantiate(enemy, transform.position, transform.rotation) as GameObject;
				spawned++;
				if (spawned == count)
				{
					// The wave is out: timeenemy moves on to the next one, and the level's end spawner
					// lets endleveltd finish the level once its last foe is gone.
					timeenemy.on++;
					endleveltd end = (endleveltd)FindObjectOfType(typeof(endleveltd));
					if (end != null && end.endspawner == this)
					{
						endleveltd.nextlevel = true;
						end.target = foe;
					}
				}
			}
		}
	}
}
