using UnityEngine;

[System.Serializable]
public class destroytime : MonoBehaviour
{
	public float time = 3;
	public float timer;

	public virtual void Update ()
	{
		// Counts only while enabled; the object goes time seconds later.
		timer += Time.deltaTime;
		if (timer >= time)
			Destroy(gameObject);
	}
}
