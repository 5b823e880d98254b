/*
 * Fills a set of 19 scene positions with randomly chosen objects, one object per position. Start
 * draws a value of 1 or 2 for each position, and the first Update after that spawns obj1 or obj2
 * at the matching point according to that value. After spawning, each value is set to 0, so later
 * frames check all 38 conditions but create nothing more. Both prefabs and every point must be
 * assigned in the Inspector before the scene runs.
 */
using UnityEngine;

[System.Serializable]
public class spawnbuild : MonoBehaviour
{

	/// <summary>
	/// Spawn points paired by number with rndobj, rndobj2 … rndobj19. Only their position is read;
	/// their rotation and scale play no part in what gets spawned.
	/// </summary>
	public Transform point1;
	public Transform point2;
	public Transform point3;
	public Transform point4;
	public Transform point5;
	public Transform point6;
	public Transform point7;
	public Transform point8;
	public Transform point9;
	public Transform point10;
	public Transform point11;
	public Transform point12;
	public Transform point13;
	public Transform point14;
	public Transform point15;
	public Transform point16;
	public Transform point17;
	public Transform point18;
	public Transform point19;
	/// <summary>
	/// obj1 is spawned where the drawn value is 1 and obj2 where it is 2. Each copy takes its
	/// rotation from its own prefab, not from the point.
	/// </summary>
	public GameObject obj1;
	public GameObject obj2;
	/// <summary>
	/// One state per point: 1 means spawn obj1, 2 means spawn obj2, and 0 means the point is
	/// already filled. The state starts at 0 when the component is created, but Start replaces
	/// every one of them before the first Update.
	/// </summary>
	private int rndobj;
	private int rndobj2;
	private int rndobj3;
	private int rndobj4;
	private int rndobj5;
	private int rndobj6;
	private int rndobj7;
	private int rndobj8;
	private int rndobj9;
	private int rndobj10;
	private int rndobj11;
	private int rndobj12;
	private int rndobj13;
	private int rndobj14;
	private int rndobj15;
	private int rndobj16;
	private int rndobj17;
	private int rndobj18;
	private int rndobj19;
	// Use this for initialization
	public virtual void Start()
	{
		// The integer overload of Random.Range excludes the max, so each call returns 1 or 2 with
		// equal chance. The 19 draws are independent, so any mix of obj1 and obj2 can occur,
		// including all of one kind.
		rndobj = Random.Range(1, 3);
		rndobj2 = Random.Range(1, 3);
		rndobj3 = Random.Range(1, 3);
		rndobj4 = Random.Range(1, 3);
		rndobj5 = Random.Range(1, 3);
		rndobj6 = Random.Range(1, 3);
		rndobj7 = Random.Range(1, 3);
		rndobj8 = Random.Range(1, 3);
		rndobj9 = Random.Range(1, 3);
		rndobj10 = Random.Range(1, 3);
		rndobj11 = Random.Range(1, 3);
		rndobj12 = Random.Range(1, 3);
		rndobj13 = Random.Range(1, 3);
		rndobj14 = Random.Range(1, 3);
		rndobj15 = Random.Range(1, 3);
		rndobj16 = Random.Range(1, 3);
		rndobj17 = Random.Range(1, 3);
		rndobj18 = Random.Range(1, 3);
		rndobj19 = Random.Range(1, 3);
	}
	
	// Update is called once per frame
	public virtual void Update()
	{
		// On the first frame every state is 1 or 2, so all 19 points are filled in that one
		// Update, in order from point1 to point19.
		if (this.rndobj == 1)
		{
			Instantiate(this.obj1, this.point1.transform.position, this.obj1.transform.rotation);
			// The state is reset inside the branch before the check for 2 runs below it. This
			// stops a second spawn at the same point in the same frame, and it also stops a spawn
			// on every later frame.
			this.rndobj = 0;
		}
		// Reached only when the draw was 2, because a draw of 1 has already become 0 by this
		// point.
		if (this.rndobj == 2)
		{
			Instantiate(this.obj2, this.point1.transform.position, this.obj2.transform.rotation);
			this.rndobj = 0;
		}
		if (this.rndobj2 == 1)
		{
			Instantiate(this.obj1, this.point2.transform.position, this.obj1.transform.rotation);
			this.rndobj2 = 0;
		}
		if (this.rndobj2 == 2)
		{
			Instantiate(this.obj2, this.point2.transform.position, this.obj2.transform.rotation);
			this.rndobj2 = 0;
		}
		if (this.rndobj3 == 1)
		{
			Instantiate(this.obj1, this.point3.transform.position, this.obj1.transform.rotation);
			this.rndobj3 = 0;
		}
		if (this.rndobj3 == 2)
		{
			Instantiate(this.obj2, this.point3.transform.position, this.obj2.transform.rotation);
			this.rndobj3 = 0;
		}
		if (this.rndobj4 == 1)
		{
			Instantiate(this.obj1, this.point4.transform.position, this.obj1.transform.rotation);
			this.rndobj4 = 0;
		}
		if (this.rndobj4 == 2)
		{
			Instantiate(this.obj2, this.point4.transform.position, this.obj2.transform.rotation);
			this.rndobj4 = 0;
		}
		if (this.rndobj5 == 1)
		{
			Instantiate(this.obj1, this.point5.transform.position, this.obj1.transform.rotation);
			this.rndobj5 = 0;
		}
		if (this.rndobj5 == 2)
		{
			Instantiate(this.obj2, this.point5.transform.position, this.obj2.transform.rotation);
			this.rndobj5 = 0;
		}
		if (this.rndobj6 == 1)
		{
			Instantiate(this.obj1, this.point6.transform.position, this.obj1.transform.rotation);
			this.rndobj6 = 0;
		}
		if (this.rndobj6 == 2)
		{
			Instantiate(this.obj2, this.point6.transform.position, this.obj2.transform.rotation);
			this.rndobj6 = 0;
		}
		if (this.rndobj7 == 1)
		{
			Instantiate(this.obj1, this.point7.transform.position, this.obj1.transform.rotation);
			this.rndobj7 = 0;
		}
		if (this.rndobj7 == 2)
		{
			Instantiate(this.obj2, this.point7.transform.position, this.obj2.transform.rotation);
			this.rndobj7 = 0;
		}
		if (this.rndobj8 == 1)
		{
			Instantiate(this.obj1, this.point8.transform.position, this.obj1.transform.rotation);
			this.rndobj8 = 0;
		}
		if (this.rndobj8 == 2)
		{
			Instantiate(this.obj2, this.point8.transform.position, this.obj2.transform.rotation);
			this.rndobj8 = 0;
		}
		if (this.rndobj9 == 1)
		{
			Instantiate(this.obj1, this.point9.transform.position, this.obj1.transform.rotation);
			this.rndobj9 = 0;
		}
		if (this.rndobj9 == 2)
		{
			Instantiate(this.obj2, this.point9.transform.position, this.obj2.transform.rotation);
			this.rndobj9 = 0;
		}
		if (this.rndobj10 == 1)
		{
			Instantiate(this.obj1, this.point10.transform.position, this.obj1.transform.rotation);
			this.rndobj10 = 0;
		}
		if (this.rndobj10 == 2)
		{
			Instantiate(this.obj2, this.point10.transform.position, this.obj2.transform.rotation);
			this.rndobj10 = 0;
		}
		if (this.rndobj11 == 1)
		{
			Instantiate(this.obj1, this.point11.transform.position, this.obj1.transform.rotation);
			this.rndobj11 = 0;
		}
		if (this.rndobj11 == 2)
		{
			Instantiate(this.obj2, this.point11.transform.position, this.obj2.transform.rotation);
			this.rndobj11 = 0;
		}
		if (this.rndobj12 == 1)
		{
			Instantiate(this.obj1, this.point12.transform.position, this.obj1.transform.rotation);
			this.rndobj12 = 0;
		}
		if (this.rndobj12 == 2)
		{
			Instantiate(this.obj2, this.point12.transform.position, this.obj2.transform.rotation);
			this.rndobj12 = 0;
		}
		if (this.rndobj13 == 1)
		{
			Instantiate(this.obj1, this.point13.transform.position, this.obj1.transform.rotation);
			this.rndobj13 = 0;
		}
		if (this.rndobj13 == 2)
		{
			Instantiate(this.obj2, this.point13.transform.position, this.obj2.transform.rotation);
			this.rndobj13 = 0;
		}
		if (this.rndobj14 == 1)
		{
			Instantiate(this.obj1, this.point14.transform.position, this.obj1.transform.rotation);
			this.rndobj14 = 0;
		}
		if (this.rndobj14 == 2)
		{
			Instantiate(this.obj2, this.point14.transform.position, this.obj2.transform.rotation);
			this.rndobj14 = 0;
		}
		if (this.rndobj15 == 1)
		{
			Instantiate(this.obj1, this.point15.transform.position, this.obj1.transform.rotation);
			this.rndobj15 = 0;
		}
		if (this.rndobj15 == 2)
		{
			Instantiate(this.obj2, this.point15.transform.position, this.obj2.transform.rotation);
			this.rndobj15 = 0;
		}
		if (this.rndobj16 == 1)
		{
			Instantiate(this.obj1, this.point16.transform.position, this.obj1.transform.rotation);
			this.rndobj16 = 0;
		}
		if (this.rndobj16 == 2)
		{
			Instantiate(this.obj2, this.point16.transform.position, this.obj2.transform.rotation);
			this.rndobj16 = 0;
		}
		if (this.rndobj17 == 1)
		{
			Instantiate(this.obj1, this.point17.transform.position, this.obj1.transform.rotation);
			this.rndobj17 = 0;
		}
		if (this.rndobj17 == 2)
		{
			Instantiate(this.obj2, this.point17.transform.position, this.obj2.transform.rotation);
			this.rndobj17 = 0;
		}
		if (this.rndobj18 == 1)
		{
			Instantiate(this.obj1, this.point18.transform.position, this.obj1.transform.rotation);
			this.rndobj18 = 0;
		}
		if (this.rndobj18 == 2)
		{
			Instantiate(this.obj2, this.point18.transform.position, this.obj2.transform.rotation);
			this.rndobj18 = 0;
		}
		// An unassigned point or prefab throws an exception before its state is reset. Update then
		// stops at that point, and the same failing spawn is tried again on every following frame.
		if (this.rndobj19 == 1)
		{
			Instantiate(this.obj1, this.point19.transform.position, this.obj1.transform.rotation);
			this.rndobj19 = 0;
		}
		if (this.rndobj19 == 2)
		{
			// Once this branch has run, all 19 states are 0, and the rest of the component's life
			// spends each frame on these checks alone.
			Instantiate(this.obj2, this.point19.transform.position, this.obj2.transform.rotation);
			this.rndobj19 = 0;
		}
		
	}
}
