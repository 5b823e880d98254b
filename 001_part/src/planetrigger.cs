using UnityEngine;

[System.Serializable]
public class planetrigger : MonoBehaviour
{
	// Use this for initialization
	public virtual void Start()
	{
	}
	
	// Update is called once per frame
	public virtual void Update()
	{
	}

	public virtual void OnTriggerEnter(Collider other)
	{
		// Only the player finishes the level.
		if (other.gameObject.CompareTag("Player"))
		{
			Time.timeScale = 0; ;
			leveltrue.ax = true;
		}
	}

}
