/*
 * On each new touch, raycasts from the main camera, and when a Build-tagged object is hit, sets
 * its rigidbody mass to 2 and pauses the game.
 */
using UnityEngine;

[System.Serializable]
public class test : MonoBehaviour
{
	[System.NonSerialized]
	public static bool touch;
	public virtual void Start()
	{
	}
	public virtual void Update()
	{
		// touch latches true once magaz.knopka is false, and nothing here resets it.
		if (!magaz.knopka)
		    touch = true;
		if (touch)
		{
			for (int index = 0; index < Input.touchCount; index++)
			{
				RaycastHit hit;
				Ray ray;
				if (Input.GetTouch(index).phase == TouchPhase.Began)
				{
					hit = new RaycastHit();
					ray = Camera.main.ScreenPointToRay(Input.GetTouch(index).position);
					if (Physics.Raycast(ray, out hit) && hit.collider.CompareTag("Build"))
					{
						hit.rigidbody.mass = 2;
						Time.timeScale = 0;
					}
				}
			}
		}
	}
}
