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
		// Only checks that some object tagged Player exists, not that other is the player.
		if (GameObject.FindWithTag("Player"))
		{
			Time.timeScale = 0; ;
			leveltrue.ax = true;
		}
	}

}
