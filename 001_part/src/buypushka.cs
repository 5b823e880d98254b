/*
 * Draws a one-time purchase button for a turret. A click with enough money pays the cost, enables
 * four scripts found on this object or its children, and plays the activation animation.
 */
using UnityEngine;

[System.Serializable]
public class buypushka : MonoBehaviour
{
	public float costpushka;
	public Texture image;
	public bool knopka = false;
	public AIPushka script;
	public PushkaAttackplayer script2;
	public PushkaAttackplayer1 script3;
	public PushkaPlayerHP script4;
	public AnimationClip pushkaplayeron;
	
	// Use this for initialization
	void Start ()
	{
		// GetComponentInChildren also searches this object, and all four references must be found
		// or the purchase click will fail.
		script = GetComponentInChildren(typeof(AIPushka)) as AIPushka;
		script2 = GetComponentInChildren(typeof(PushkaAttackplayer)) as PushkaAttackplayer;
		script3 = GetComponentInChildren(typeof(PushkaAttackplayer1)) as PushkaAttackplayer1;
		script4 = GetComponentInChildren(typeof(PushkaPlayerHP)) as PushkaPlayerHP;
		knopka = false;
		animation.AddClip(pushkaplayeron, "PushkaPlayerTrue");
	}
	
	// Update is called once per frame
	void Update ()
	{
		
	}
	
	public static void buyon() {
	}
	
	public static void buyoff() {
	}
	
	public void OnGUI()	{	
		if (knopka==false) {
		// Drawn at x 40, y 40 with size 100 by 150, and only while knopka is false, so it
		// disappears after a successful purchase.
		if (GUI.Button (new Rect (40,40,100,150), image)) {
			// With 12 money and a cost of 10, the click leaves 2. With 8 money nothing changes,
			// and the button stays available.
			if (Money.startmoney >= costpushka) {
				Money.startmoney -= costpushka;
				knopka = true;
				script.enabled = true;
				script2.enabled = true;
				script3.enabled = true;
				script4.enabled = true;
				animation.CrossFade("PushkaPlayerTrue");
			}	
		}
			}
	}
}
