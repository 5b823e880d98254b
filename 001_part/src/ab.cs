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
		var active = true;
		// Later checks override earlier ones, so the highest set level wins; with none set, the
		// serialized values stay.
		if (level0 == active)
		{
			money = 2;
			timeout = 2;
		}
		if (level1 == active)
		{
			money = 4;
			timeout = 2;
		}
		if (level2 == active)
		{
			money = 6;
			timeout = 2;
		}
		if (level3 == active)
		{
			money = 8;
			timeout = 2;
		}
		if (level4 == active)
		{
			money = 10;
			timeout = 2;
		}
		if (level5 == active)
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
			// Resetting to 0 drops any overshoot past timeout.
			time = 0;
			lave.money = (int)(lave.money + money);
		}
	}
}
