/*
 * Every timeout seconds, adds an amount chosen in Start by the level flags to lave.money.
 */
using UnityEngine;

[System.Serializable]
public class ab : MonoBehaviour
{
	public float money;
	public float time;
	public float timeout;
	public bool level0;
	public bool level1;
	public bool level2;
	public bool level3;
	public bool level4;
	public bool level5;
	public virtual void Start()
	{
		// If several flags are set, later checks overwrite earlier ones, so level5 wins; with none
		// set, the inspector values stay.
		if (level0)
		{
			money = 2;
			timeout = 2;
		}
		if (level1)
		{
			money = 4;
			timeout = 2;
		}
		if (level2)
		{
			money = 6;
			timeout = 2;
		}
		if (level3)
		{
			money = 8;
			timeout = 2;
		}
		if (level4)
		{
			money = 10;
			timeout = 2;
		}
		if (level5)
		{
			money = 12;
			timeout = 2;
		}
	}
	public virtual void Update()
	{
		time += Time.deltaTime;
		if (time >= timeout)
		{
			time = 0;
			// The sum is truncated to an int before it is stored.
			lave.money = (int)(lave.money + money);
		}
	}
}
