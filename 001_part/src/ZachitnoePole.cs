/*
 * Shows eleven assigned objects every frame while CharacterAnimation.bronia is above zero, and
 * hides them all when it is zero or less.
 */
using UnityEngine;

[System.Serializable]
public class ZachitnoePole : MonoBehaviour
{
	public GameObject object1;
	public GameObject object2;
	public GameObject object3;
	public GameObject object4;
	public GameObject object5;
	public GameObject object6;
	public GameObject object7;
	public GameObject object8;
	public GameObject object9;
	public GameObject object10;
	public GameObject object11;
	// Use this for initialization
	void Start ()
	{
	}
	
	// Update is called once per frame
	void Update ()
	{
		// The two conditions cover every value, so exactly one block runs per frame. Every field
		// must be assigned, or the first null one stops the rest from updating.
		if(CharacterAnimation.bronia <= 0)	{
			object1.active = false;
			object2.active = false;
			object3.active = false;
			object4.active = false;
			object5.active = false;
			object6.active = false;
			object7.active = false;
			object8.active = false;
			object9.active = false;
			object10.active = false;
			object11.active = false;
		}
	
		// Runs every frame rather than on change, so the objects are switched back on whenever
		// another script hides them while bronia is still positive.
		if(CharacterAnimation.bronia > 0)	{
			object1.active = true;
			object2.active = true;
			object3.active = true;
			object4.active = true;
			object5.active = true;
			object6.active = true;
			object7.active = true;
			object8.active = true;
			object9.active = true;
			object10.active = true;
			object11.active = true;
		}
	}
}
