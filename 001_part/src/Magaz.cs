/*
 * Runs an in-game shop for one turret slot, drawn with Unity's immediate-mode GUI. Update copies a
 * rigidbody mass of 1 or 2 from dovodchik onto this object and derives the open flag from it;
 * OnGUI draws only while the flag is true and the mass is 2. While open, the game is paused and
 * the player can buy one of four turret types, upgrade the placed turret through five further
 * levels, sell it for two thirds of a stored sum, or go back. Every acting button writes mass 1 to
 * both bodies, which closes the menu. Private bool flags record the type and level on the slot,
 * target holds the live turret instance, and money and prices are static members of lave.
 */
using UnityEngine;

[System.Serializable]
public class magaz : MonoBehaviour {
/// <summary>
/// Assigned to GUI.skin at the top of each OnGUI call, before any other check, so every button this
/// script draws uses this skin.
/// </summary>
public GUISkin guiskin;


/// <summary>
/// The turret instance standing on this slot. An upgrade destroys it and replaces it with the new
/// instance, a sale destroys it with no replacement, and a purchase overwrites it without
/// destroying anything. After a sale it still refers to the destroyed object until the next
/// purchase assigns it again.
/// </summary>
public GameObject target;
/// <summary>
/// Open flag, rewritten by Update every frame from pushka's mass: 2 sets it true, 1 sets it false,
/// and any other mass leaves it unchanged. OnGUI checks the mass as well, because a button can
/// write mass 1 between two Update calls while this flag is still true.
/// </summary>
public bool on;
	/// <summary>
	/// Whatever the inspector assigns here is discarded, because Start overwrites it with this
	/// script's own GameObject; its rigidbody mass is the open or closed state the rest of the
	/// class reads and writes.
	/// </summary>
	public GameObject pushka;
	/// <summary>
	/// Base turret prefabs, together with pulemet below, one per type. A purchase instantiates the
	/// chosen one at this transform's position with the prefab's own rotation.
	/// </summary>
	public GameObject protank;
	public GameObject rocket;
	public GameObject plazma;
	/// <summary>
	/// Static, so one value is shared by every instance of this class and readable from other
	/// scripts. OnGUI sets it true on each call while the menu is open, and no code in this class
	/// sets it back to false.
	/// </summary>
	[System.NonSerialized]
	public static bool knopka = false;
	public GameObject pulemet;
public GameObject example;
	/// <summary>
	/// Renderer of the slot itself. It is disabled when any turret is bought and enabled again when
	/// one is sold, so it shows only while the slot is empty; upgrades leave it as it is.
	/// </summary>
	public MeshRenderer obj;
	/// <summary>
	/// Object whose rigidbody mass drives the menu: Update copies a mass of 1 or 2 from it onto
	/// pushka. Every closing path writes 1 to this body as well as to pushka; if only pushka were
	/// set, the next Update would copy dovodchik's 2 back and the menu would open again.
	/// </summary>
	public GameObject dovodchik;

	/// <summary>
	/// Texture of the sell button, drawn at slot 3 while a level 1 to 5 turret stands and at slot 1
	/// for a fully upgraded turret.
	/// </summary>
	public Texture2D sell;
	/// <summary>
	/// Greyed texture drawn in the pulemet buy position when money is below lave.pulemetcost;
	/// pulemetimage1 to pulemetimage5 are the matching greyed textures for the five upgrade steps,
	/// drawn in the upgrade position when that step is unaffordable.
	/// </summary>
	public Texture2D pulemetimage;
		public Texture2D pulemetimage1;
			public Texture2D pulemetimage2;
			public Texture2D pulemetimage3;
			public Texture2D pulemetimage4;
			public Texture2D pulemetimage5;
			/// <summary>
			/// Active texture of the pulemet buy button, drawn only when money covers the cost.
			/// pulemetimageupgrade is the active texture of the first upgrade, and pulemetupgrade22
			/// to pulemetupgrade55 are those of upgrades two to five.
			/// </summary>
			public Texture2D pulemetimagecolor;
			public Texture2D pulemetimageupgrade;
public Texture2D pulemetupgrade22;
public Texture2D pulemetupgrade33;
public Texture2D pulemetupgrade44;
public Texture2D pulemetupgrade55;

		/// <summary>
		/// The protank, rocket and plazma texture groups repeat the pulemet layout: one greyed buy
		/// image, five greyed upgrade images, one active buy image, one active first-upgrade image
		/// and four active later-upgrade images.
		/// </summary>
		public Texture2D protankimage;
		public Texture2D protankimage1;
		public Texture2D protankimage2;
		public Texture2D protankimage3;
		public Texture2D protankimage4;
		public Texture2D protankimage5;
		public Texture2D protankimagecolor;
		public Texture2D protankimageupgrade;
		public Texture2D protankupgrade22;
		public Texture2D protankupgrade33;
		public Texture2D protankupgrade44;
		public Texture2D protankupgrade55;

		public Texture2D rocketimage;
			public Texture2D rocketimage1;
			public Texture2D rocketimage2;
			public Texture2D rocketimage3;
			public Texture2D rocketimage4;
			public Texture2D rocketimage5;
			public Texture2D rocketimagecolor;
			public Texture2D rocketimageupgrade;
			public Texture2D rocketupgrade22;
			public Texture2D rocketupgrade33;
			public Texture2D rocketupgrade44;
			public Texture2D rocketupgrade55;

		public Texture2D plazmaimage;
			public Texture2D plazmaimage1;
			public Texture2D plazmaimage2;
			public Texture2D plazmaimage3;
			public Texture2D plazmaimage4;
			public Texture2D plazmaimage5;
			public Texture2D plazmaimagecolor;
			public Texture2D plazmaimageupgrade;
			public Texture2D plazmaupgrade22;
			public Texture2D plazmaupgrade33;
			public Texture2D plazmaupgrade44;
			public Texture2D plazmaupgrade55;

/// <summary>
/// Purchase-lock flags. A purchase sets all four and a sale clears all four, so they are either all
/// false (slot empty, buy buttons shown) or all true. Because they move together, several checks
/// below test pulemetknopka on behalf of every type.
/// </summary>
private bool pulemetknopka;
private bool protankknopka;
private bool rocketknopka;
private bool plazmaknopka;
/// <summary>
/// Level flags, one per type and level. Buying sets that type's level 1 flag, an upgrade clears
/// level k and sets level k+1, and a sale clears them all, so across all four types at most one
/// level flag is true at any time, naming what stands on the slot.
/// </summary>
private bool pulemetupgradeknopka;
private bool protankupgradeknopka;
private bool rocketupgradeknopka;
private bool plazmaupgradeknopka;
/// <summary>
/// Prefabs for the first upgrade of each type; the groups ending in 2, 3, 4 and 5 are the later
/// levels, so a turret can be rebuilt five times after its purchase.
/// </summary>
public GameObject pulemetupgrade;
public GameObject protankupgrade;
public GameObject rocketupgrade;
public GameObject plazmaupgrade;
private bool pulemetupgrade2knopka;
private bool protankupgrade2knopka;
private bool rocketupgrade2knopka;
private bool plazmaupgrade2knopka;
public GameObject pulemetupgrade2;
public GameObject protankupgrade2;
public GameObject rocketupgrade2;
public GameObject plazmaupgrade2;
private bool pulemetupgrade3knopka;
private bool protankupgrade3knopka;
private bool rocketupgrade3knopka;
private bool plazmaupgrade3knopka;
public GameObject pulemetupgrade3;
public GameObject protankupgrade3;
public GameObject rocketupgrade3;
public GameObject plazmaupgrade3;
private bool pulemetupgrade4knopka;
private bool protankupgrade4knopka;
private bool rocketupgrade4knopka;
private bool plazmaupgrade4knopka;
public GameObject pulemetupgrade4;
public GameObject protankupgrade4;
public GameObject rocketupgrade4;
public GameObject plazmaupgrade4;
/// <summary>
/// The level 6 flags mark a fully upgraded turret. Their blocks offer only sell and Back, since no
/// further prefab exists to instantiate.
/// </summary>
private bool pulemetupgrade5knopka;
private bool pulemetupgrade6knopka;
private bool protankupgrade5knopka;
private bool protankupgrade6knopka;
private bool rocketupgrade5knopka;
private bool rocketupgrade6knopka;
private bool plazmaupgrade5knopka;
private bool plazmaupgrade6knopka;
public GameObject pulemetupgrade5;
public GameObject protankupgrade5;
public GameObject rocketupgrade5;
public GameObject plazmaupgrade5;
/// <summary>
/// When true, both Update and OnGUI skip all their work, freezing the slot in its current state;
/// its only assignment copies it from off.
/// </summary>
private bool scriptoff;
private bool off = false;

/// <summary>
/// Start runs before the first Update, so pushka is set before Update first dereferences
/// pushka.rigidbody.
/// </summary>
public void Start () {
pushka = gameObject;
}

/// <summary>
/// Update keeps running while timeScale is 0, because it is called every frame regardless of time
/// scale, so the mass signal is still followed while the shop has the game paused.
/// </summary>
public void Update () {
if(off == true)
scriptoff = true;
// Copies only the two meaningful masses from dovodchik to pushka, then derives on from pushka. For
// example, dovodchik at 2 gives pushka 2 and on true in the same frame; dovodchik at 1.5 leaves
// both pushka and on as they were.
if(!scriptoff)
{	if(dovodchik.rigidbody.mass == 2)
	pushka.rigidbody.mass = 2;
	if(dovodchik.rigidbody.mass == 1)
	pushka.rigidbody.mass = 1;
	// Reads pushka after the copy, so a mass written straight onto this object, as every closing
	// button does, is also reflected in on.
	if(pushka.rigidbody.mass == 2)
	on = true;
	if(pushka.rigidbody.mass == 1)
	on = false;
}
}


/// <summary>
/// Draws the shop on each GUI event. The body runs in a fixed order: pause and greyed placeholders,
/// then the per-level upgrade, sell and Back blocks, then the buy buttons, then the Back buttons
/// for level 6 and the empty slot. A button that closes the menu does not end the call, so blocks
/// further down still run with the flags and money it changed.
/// </summary>
public void OnGUI () {
	// Applied before the scriptoff check, so the skin is set even on calls that draw nothing.
	GUI.skin = guiskin;
// Both on and a mass of 2 are required: on is updated only in Update, so the mass check is what
// hides the menu right after a button writes 1 within the same frame.
if(!scriptoff)
{	if(on == true && pushka.rigidbody.mass == 2)
	{
	// While the menu is open, timeScale is forced to 0 on every OnGUI call, not once on opening,
	// so the pause holds until a close path sets pushka's mass to 1 and writes 1 back.
	Time.timeScale = 0;
	// Set on every call while open, not only on the call that opens the menu.
	knopka = true;
	// Cleared while the menu is open and set true again on every path that closes it, Back
	// included.
	test.touch = false;
////////////////покупка/////////
	if(!pulemetknopka)
		{
		// Greyed pulemet buy placeholder at slot 1, drawn only while the slot is empty and money
		// is below lave.pulemetcost. The empty branch leaves the affordable case to the colored
		// button in the buy section, which uses the same rect. Its return value is ignored, so
		// clicking it does nothing.
		if(lave.money >= lave.pulemetcost)
		 {

		 }
		 else
			{
		 // Layout used by every button: x = n × Screen.width/16 for slot n (1, 3, 5, 7 or 9), y =
		 // Screen.height − Screen.height/8, width Screen.width/12, height Screen.height/8, all in
		 // integer division. On a 1600×900 screen that is y = 900 − 112 = 788, width 133 and slot
		 // 1 at x = 100, so buttons 133 wide sit on a 200 pixel pitch without overlapping.
		 GUI.Button (new Rect (Screen.width/16, Screen.height - Screen.height/8, Screen.width/12, Screen.height/8), pulemetimage);
		    }
		}
// Greyed placeholder for the first pulemet upgrade, drawn at slot 1 only while that level flag is
// set and money is below lave.pulemetupgrade. The affordable case is drawn by the level 1 block
// further down in the same rect, so only one of the two appears.
if(lave.money >= lave.pulemetupgrade)
	    {
	    }
	    else
	    {
	    if(pulemetupgradeknopka == true)
	    {
	     GUI.Button (new Rect (Screen.width/16, Screen.height - Screen.height/8, Screen.width/12, Screen.height/8), pulemetimage1);
		}
	    }
	    // Levels 2 to 5 repeat the same pattern, each compared with its own price field; since at
	    // most one level flag is true, at most one of these placeholders is drawn.
	    if(lave.money >= lave.pulemetupgrade2)
	    {
	    }
	    else
	    {
	    if(pulemetupgrade2knopka == true)
	    {
	     GUI.Button (new Rect (Screen.width/16, Screen.height - Screen.height/8, Screen.width/12, Screen.height/8), pulemetimage2);
		}
	    }
	    if(lave.money >= lave.pulemetupgrade3)
	    {
	    }
	    else
	    {
	    if(pulemetupgrade3knopka == true)
	    {
	     GUI.Button (new Rect (Screen.width/16, Screen.height - Screen.height/8, Screen.width/12, Screen.height/8), pulemetimage3);
		}
	    }
	    if(lave.money >= lave.pulemetupgrade4)
	    {
	    }
	    else
	    {
	    if(pulemetupgrade4knopka == true)
	    {
	     GUI.Button (new Rect (Screen.width/16, Screen.height - Screen.height/8, Screen.width/12, Screen.height/8), pulemetimage4);
		}
	    }
	    if(lave.money >= lave.pulemetupgrade5)
	    {
	    }
	    else
	    {
	    if(pulemetupgrade5knopka == true)
	    {
	     GUI.Button (new Rect (Screen.width/16, Screen.height - Screen.height/8, Screen.width/12, Screen.height/8), pulemetimage5);
		}
	    }



// This protank placeholder tests pulemetknopka rather than protankknopka; the result is the same
// because the four purchase flags are always changed together in this class.
if(!pulemetknopka)
	{
	if(lave.money >= lave.protankcost)
	{

		 }
		 else
			{
		 // Slot 3: x is three sixteenths of the screen width, 300 on a 1600 wide screen.
		 GUI.Button (new Rect (Screen.width/16 + Screen.width/16 + Screen.width/16, Screen.height - Screen.height/8, Screen.width/12, Screen.height/8), protankimage);
		    }
		 }
// Protank level placeholders, all at slot 1 like the pulemet ones, so the upgrade image of every
// type shares that one rect.
if(lave.money >= lave.protankupgrade)
	    {
	    }
	    else
	    {
	    if(protankupgradeknopka == true)
	    {
	     GUI.Button (new Rect (Screen.width/16, Screen.height - Screen.height/8, Screen.width/12, Screen.height/8), protankimage1);
		}
	    }
	    if(lave.money >= lave.protankupgrade2)
	    {
	    }
	    else
	    {
	    if(protankupgrade2knopka == true)
	    {
	     GUI.Button (new Rect (Screen.width/16, Screen.height - Screen.height/8, Screen.width/12, Screen.height/8), protankimage2);
		}
	    }
	    if(lave.money >= lave.protankupgrade3)
	    {
	    }
	    else
	    {
	    if(protankupgrade3knopka == true)
	    {
	     GUI.Button (new Rect (Screen.width/16, Screen.height - Screen.height/8, Screen.width/12, Screen.height/8), protankimage3);
		}
	    }
	    if(lave.money >= lave.protankupgrade4)
	    {
	    }
	    else
	    {
	    if(protankupgrade4knopka == true)
	    {
	     GUI.Button (new Rect (Screen.width/16, Screen.height - Screen.height/8, Screen.width/12, Screen.height/8), protankimage4);
		}
	    }
	   if(lave.money >= lave.protankupgrade5)
	    {
	    }
	    else
	    {
	    if(protankupgrade5knopka == true)
	    {
	     GUI.Button (new Rect (Screen.width/16, Screen.height - Screen.height/8, Screen.width/12, Screen.height/8), protankimage5);
		}
	    }

// Rocket placeholder, again gated on pulemetknopka for the same reason as protank.
if(!pulemetknopka)
	{
	if(lave.money >= lave.rocketcost){

		 }
		 else
			{
		 // Slot 5: x = 500 on a 1600 wide screen.
		 GUI.Button (new Rect (Screen.width/16 + Screen.width/16 + Screen.width/16 + Screen.width/16 + Screen.width/16, Screen.height - Screen.height/8, Screen.width/12, Screen.height/8), rocketimage);
		    }
		 }
if(lave.money >= lave.rocketupgrade)
	    {
	    }
	    else
	    {
	    if(rocketupgradeknopka == true)
	    {
	     GUI.Button (new Rect (Screen.width/16, Screen.height - Screen.height/8, Screen.width/12, Screen.height/8), rocketimage1);
		}
	    }
	     if(lave.money >= lave.rocketupgrade2)
	    {
	    }
	    else
	    {
	    if(rocketupgrade2knopka == true)
	    {
	     GUI.Button (new Rect (Screen.width/16, Screen.height - Screen.height/8, Screen.width/12, Screen.height/8), rocketimage2);
		}
	    }
	     if(lave.money >= lave.rocketupgrade3)
	    {
	    }
	    else
	    {
	    if(rocketupgrade3knopka == true)
	    {
	     GUI.Button (new Rect (Screen.width/16, Screen.height - Screen.height/8, Screen.width/12, Screen.height/8), rocketimage3);
		}
	    }
	     if(lave.money >= lave.rocketupgrade4)
	    {
	    }
	    else
	    {
	    if(rocketupgrade4knopka == true)
	    {
	     GUI.Button (new Rect (Screen.width/16, Screen.height - Screen.height/8, Screen.width/12, Screen.height/8), rocketimage4);
		}
	    }
	     if(lave.money >= lave.rocketupgrade5)
	    {
	    }
	    else
	    {
	    if(rocketupgrade5knopka == true)
	    {
	     GUI.Button (new Rect (Screen.width/16, Screen.height - Screen.height/8, Screen.width/12, Screen.height/8), rocketimage5);
		}
	    }

// Plazma placeholder, gated on pulemetknopka like the other types.
if(!pulemetknopka)
	{
	if(lave.money >= lave.plazmacost){

    }
    else
			{
		 // Slot 7: x = 700 on a 1600 wide screen, the last of the four buy positions.
		 GUI.Button (new Rect (Screen.width/16 + Screen.width/16 + Screen.width/16 + Screen.width/16 + Screen.width/16 + Screen.width/16 + Screen.width/16, Screen.height - Screen.height/8, Screen.width/12, Screen.height/8), plazmaimage);
		    }
		 }
if(lave.money >= lave.plazmaupgrade)
	    {
	    }
	    else
	    {
	    if(plazmaupgradeknopka == true)
	    {
	     GUI.Button (new Rect (Screen.width/16, Screen.height - Screen.height/8, Screen.width/12, Screen.height/8), plazmaimage1);
		}
	    }
	     if(lave.money >= lave.plazmaupgrade2)
	    {
	    }
	    else
	    {
	    if(plazmaupgrade2knopka == true)
	    {
	     GUI.Button (new Rect (Screen.width/16, Screen.height - Screen.height/8, Screen.width/12, Screen.height/8), plazmaimage2);
		}
	    }
	     if(lave.money >= lave.plazmaupgrade3)
	    {
	    }
	    else
	    {
	    if(plazmaupgrade3knopka == true)
	    {
	     GUI.Button (new Rect (Screen.width/16, Screen.height - Screen.height/8, Screen.width/12, Screen.height/8), plazmaimage3);
		}
	    }
	     if(lave.money >= lave.plazmaupgrade4)
	    {
	    }
	    else
	    {
	    if(plazmaupgrade4knopka == true)
	    {
	     GUI.Button (new Rect (Screen.width/16, Screen.height - Screen.height/8, Screen.width/12, Screen.height/8), plazmaimage4);
		}
	    }
	     if(lave.money >= lave.plazmaupgrade5)
	    {
	    }
	    else
	    {
	    if(plazmaupgrade5knopka == true)
	    {
	     GUI.Button (new Rect (Screen.width/16, Screen.height - Screen.height/8, Screen.width/12, Screen.height/8), plazmaimage5);
		}
	    }


	// Level 1 pulemet: upgrade at slot 1 when affordable, sell at slot 3 and Back at slot 5. The
	// level 1 to 5 blocks of all four types share this shape and differ only in the prefab, price,
	// texture and resale field they use.
	if(pulemetupgradeknopka == true)
	{
	// The upgrade button exists only when money covers lave.pulemetupgrade; otherwise the greyed
	// placeholder drawn earlier occupies this rect and the player can still sell or go back.
	if(lave.money >= lave.pulemetupgrade)
		 {
		 // GUI.Button returns true only on the event that completes a click, so the body below
		 // runs once per click even though OnGUI is called several times per frame.
		 if(GUI.Button (new Rect (Screen.width/16, Screen.height - Screen.height/8, Screen.width/12, Screen.height/8), pulemetimageupgrade)){

		   // The old turret is destroyed before the new level is created, so only one turret stays
		   // on the slot; Unity defers the actual destruction to later in the frame.
		   Destroy (target);
		   GameObject instance = null;
			// The new level is placed at this slot's position with the prefab's own rotation, so
			// no rotation of the old turret is carried over.
			instance = Instantiate(pulemetupgrade, transform.position, pulemetupgrade.transform.rotation) as GameObject;

		     // Writing 1 to both masses closes the menu: the later OnGUI calls of this frame skip it,
		     // and the next Update clears on. The rest of this OnGUI call keeps running.
		     pushka.rigidbody.mass = 1;
			 dovodchik.rigidbody.mass = 1;

		  // Unpauses the game; the open branch sets timeScale to 0 again only when the menu is
		  // reopened.
		  Time.timeScale = 1;
		  test.touch = true;
		  // target must be reassigned, since the old reference now points at a destroyed object
		  // and the next upgrade or sale destroys whatever target holds.
		  target = instance;
		      // Clearing this level and setting the next moves the slot up one level; the level 2
		      // block below is then evaluated in this same OnGUI call with the new flag.
		      pulemetupgradeknopka = false;
		      pulemetupgrade2knopka = true;
		  // The price is taken last, after the affordability check at the top of this block and
		  // after the flags have changed.
		  lave.money -= lave.pulemetupgrade;
		    }
		 }

		  // Sell is offered whatever the balance, unlike the upgrade button beside it.
		  if(GUI.Button (new Rect ( Screen.width/16 + Screen.width/16 + Screen.width/16 , Screen.height - Screen.height/8 , Screen.width/12, Screen.height/8), sell))
		  {
				Destroy (target);
				// Refund is the resale sum minus a third of it, cast to int: with summapulemet at
				// 90 the player gets back 90 − 30 = 60. Level 1 sells from summapulemet; each
				// later level sells from the sum one step behind its flag number, so level 2 uses
				// summapulemetupgrade and level 6 uses summapulemetupgrade5.
				lave.money += (int)(lave.summapulemet - lave.summapulemet/3);
		     pushka.rigidbody.mass = 1;
			 dovodchik.rigidbody.mass = 1;
		  Time.timeScale = 1;
		  test.touch = true;
		  // The slot's own renderer is shown again because the slot is now empty.
		  obj.enabled = true;
	// Clears all 28 purchase and level flags, so the next time the menu opens it shows the buy
	// buttons and the empty-slot Back. target is left pointing at the destroyed turret until the
	// next purchase.
	pulemetknopka = false;
	protankknopka = false;
	rocketknopka = false;
	plazmaknopka = false;
	pulemetupgradeknopka = false;
	protankupgradeknopka = false;
	rocketupgradeknopka = false;
	plazmaupgradeknopka = false;
	pulemetupgrade2knopka = false;
	protankupgrade2knopka = false;
	rocketupgrade2knopka = false;
	plazmaupgrade2knopka = false;
	pulemetupgrade3knopka = false;
	protankupgrade3knopka = false;
	rocketupgrade3knopka = false;
	plazmaupgrade3knopka = false;
	pulemetupgrade4knopka = false;
	protankupgrade4knopka = false;
	rocketupgrade4knopka = false;
	plazmaupgrade4knopka = false;
	pulemetupgrade5knopka = false;
	protankupgrade5knopka = false;
	rocketupgrade5knopka = false;
	plazmaupgrade5knopka = false;
	pulemetupgrade6knopka = false;
	protankupgrade6knopka = false;
	rocketupgrade6knopka = false;
	plazmaupgrade6knopka = false;

		   }
		   // Back at slot 5 closes the menu and unpauses without touching flags, money or the
		   // turret.
		   if(GUI.Button (new Rect (Screen.width/16 + Screen.width/16 + Screen.width/16 + Screen.width/16 + Screen.width/16 , Screen.height - Screen.height/8 , Screen.width/12, Screen.height/8), "Back"))
		   {
				pushka.rigidbody.mass = 1;
				dovodchik.rigidbody.mass = 1;
				Time.timeScale = 1;
				test.touch = true;
			}

	}
	// Level 2 pulemet, reachable only through the level 1 upgrade; it buys level 3 for
	// lave.pulemetupgrade2 with the same upgrade, sell and Back layout.
	if(pulemetupgrade2knopka == true)
	{
	if(lave.money >= lave.pulemetupgrade2)
		 {
		 // Active texture of the second upgrade; its greyed counterpart pulemetimage2 takes this
		 // rect when money is short.
		 if(GUI.Button (new Rect (Screen.width/16, Screen.height - Screen.height/8, Screen.width/12, Screen.height/8), pulemetupgrade22)){

		   Destroy (target);
		   GameObject instance1 = null;
			instance1 = Instantiate(pulemetupgrade2, transform.position, pulemetupgrade2.transform.rotation) as GameObject;

		     pushka.rigidbody.mass = 1;
			 dovodchik.rigidbody.mass = 1;

		  Time.timeScale = 1;
		  test.touch = true;
		  target = instance1;
		      pulemetupgrade2knopka = false;
		      pulemetupgrade3knopka = true;
		      lave.money -= lave.pulemetupgrade2;
		    }
		 }

		  if(GUI.Button (new Rect ( Screen.width/16 + Screen.width/16 + Screen.width/16 , Screen.height - Screen.height/8 , Screen.width/12, Screen.height/8), sell))
		  {
				Destroy (target);
				// A level 2 turret sells from summapulemetupgrade, one step behind its flag
				// number; a sum of 120 would refund 120 − 40 = 80.
				lave.money += (int)(lave.summapulemetupgrade - lave.summapulemetupgrade/3);
		     pushka.rigidbody.mass = 1;
			 dovodchik.rigidbody.mass = 1;
		  Time.timeScale = 1;
		  test.touch = true;
		  obj.enabled = true;
	pulemetknopka = false;
	protankknopka = false;
	rocketknopka = false;
	plazmaknopka = false;
	pulemetupgradeknopka = false;
	protankupgradeknopka = false;
	rocketupgradeknopka = false;
	plazmaupgradeknopka = false;
	pulemetupgrade2knopka = false;
	protankupgrade2knopka = false;
	rocketupgrade2knopka = false;
	plazmaupgrade2knopka = false;
	pulemetupgrade3knopka = false;
	protankupgrade3knopka = false;
	rocketupgrade3knopka = false;
	plazmaupgrade3knopka = false;
	pulemetupgrade4knopka = false;
	protankupgrade4knopka = false;
	rocketupgrade4knopka = false;
	plazmaupgrade4knopka = false;
	pulemetupgrade5knopka = false;
	protankupgrade5knopka = false;
	rocketupgrade5knopka = false;
	plazmaupgrade5knopka = false;
	pulemetupgrade6knopka = false;
	protankupgrade6knopka = false;
	rocketupgrade6knopka = false;
	plazmaupgrade6knopka = false;
		   }
		   if(GUI.Button (new Rect (Screen.width/16 + Screen.width/16 + Screen.width/16 + Screen.width/16 + Screen.width/16 , Screen.height - Screen.height/8 , Screen.width/12, Screen.height/8), "Back"))
		   {
				pushka.rigidbody.mass = 1;
				dovodchik.rigidbody.mass = 1;
				Time.timeScale = 1;
				test.touch = true;
			}

	}
	// Level 3 pulemet, buying level 4 for lave.pulemetupgrade3.
	if(pulemetupgrade3knopka == true)
	{
	if(lave.money >= lave.pulemetupgrade3)
		 {
		 if(GUI.Button (new Rect (Screen.width/16, Screen.height - Screen.height/8, Screen.width/12, Screen.height/8), pulemetupgrade33)){

		   Destroy (target);
		   GameObject instance2 = null;
			instance2 = Instantiate(pulemetupgrade3, transform.position, pulemetupgrade3.transform.rotation) as GameObject;

		     pushka.rigidbody.mass = 1;
			 dovodchik.rigidbody.mass = 1;

		  Time.timeScale = 1;
		  test.touch = true;
		  target = instance2;
		      pulemetupgrade3knopka = false;
		      pulemetupgrade4knopka = true;
		  lave.money -= lave.pulemetupgrade3;
		    }
		 }

		  if(GUI.Button (new Rect ( Screen.width/16 + Screen.width/16 + Screen.width/16 , Screen.height - Screen.height/8 , Screen.width/12, Screen.height/8), sell))
		  {
				Destroy (target);
				// Level 3 sells from summapulemetupgrade2, following the one-step-behind rule.
				lave.money += (int)(lave.summapulemetupgrade2 - lave.summapulemetupgrade2/3);
		     pushka.rigidbody.mass = 1;
			 dovodchik.rigidbody.mass = 1;
		  Time.timeScale = 1;
		  test.touch = true;
		  obj.enabled = true;
		 pulemetknopka = false;
		protankknopka = false;
		rocketknopka = false;
		plazmaknopka = false;
		pulemetupgradeknopka = false;
		protankupgradeknopka = false;
		rocketupgradeknopka = false;
		plazmaupgradeknopka = false;
		pulemetupgrade2knopka = false;
		protankupgrade2knopka = false;
		rocketupgrade2knopka = false;
		plazmaupgrade2knopka = false;
		pulemetupgrade3knopka = false;
		protankupgrade3knopka = false;
		rocketupgrade3knopka = false;
		plazmaupgrade3knopka = false;
		pulemetupgrade4knopka = false;
		protankupgrade4knopka = false;
		rocketupgrade4knopka = false;
		plazmaupgrade4knopka = false;
		pulemetupgrade5knopka = false;
		protankupgrade5knopka = false;
		rocketupgrade5knopka = false;
		plazmaupgrade5knopka = false;
		pulemetupgrade6knopka = false;
		protankupgrade6knopka = false;
		rocketupgrade6knopka = false;
		plazmaupgrade6knopka = false;
		   }
		   if(GUI.Button (new Rect (Screen.width/16 + Screen.width/16 + Screen.width/16 + Screen.width/16 + Screen.width/16 , Screen.height - Screen.height/8 , Screen.width/12, Screen.height/8), "Back"))
		   {
				pushka.rigidbody.mass = 1;
				dovodchik.rigidbody.mass = 1;
				Time.timeScale = 1;
				test.touch = true;
			}

	}
	// Level 4 pulemet, buying level 5 for lave.pulemetupgrade4.
	if(pulemetupgrade4knopka == true)
	{
	if(lave.money >= lave.pulemetupgrade4)
		 {
		 if(GUI.Button (new Rect (Screen.width/16, Screen.height - Screen.height/8, Screen.width/12, Screen.height/8), pulemetupgrade44)){

		   Destroy (target);
		   GameObject instance3 = null;
			instance3 = Instantiate(pulemetupgrade4, transform.position, pulemetupgrade4.transform.rotation) as GameObject;

		     pushka.rigidbody.mass = 1;
			 dovodchik.rigidbody.mass = 1;

		  Time.timeScale = 1;
		  test.touch = true;
		  target = instance3;
		      pulemetupgrade4knopka = false;
		      pulemetupgrade5knopka = true;
		      lave.money -= lave.pulemetupgrade4;
		    }
		 }

		  if(GUI.Button (new Rect ( Screen.width/16 + Screen.width/16 + Screen.width/16 , Screen.height - Screen.height/8 , Screen.width/12, Screen.height/8), sell))
		  {
				Destroy (target);
				// Level 4 sells from summapulemetupgrade3.
				lave.money += (int)(lave.summapulemetupgrade3 - lave.summapulemetupgrade3/3);
		     pushka.rigidbody.mass = 1;
			 dovodchik.rigidbody.mass = 1;
		  Time.timeScale = 1;
		  test.touch = true;
		  obj.enabled = true;
	pulemetknopka = false;
	protankknopka = false;
	rocketknopka = false;
	plazmaknopka = false;
	pulemetupgradeknopka = false;
	protankupgradeknopka = false;
	rocketupgradeknopka = false;
	plazmaupgradeknopka = false;
	pulemetupgrade2knopka = false;
	protankupgrade2knopka = false;
	rocketupgrade2knopka = false;
	plazmaupgrade2knopka = false;
	pulemetupgrade3knopka = false;
	protankupgrade3knopka = false;
	rocketupgrade3knopka = false;
	plazmaupgrade3knopka = false;
	pulemetupgrade4knopka = false;
	protankupgrade4knopka = false;
	rocketupgrade4knopka = false;
	plazmaupgrade4knopka = false;
	pulemetupgrade5knopka = false;
	protankupgrade5knopka = false;
	rocketupgrade5knopka = false;
	plazmaupgrade5knopka = false;
	pulemetupgrade6knopka = false;
	protankupgrade6knopka = false;
	rocketupgrade6knopka = false;
	plazmaupgrade6knopka = false;
		   }
		   if(GUI.Button (new Rect (Screen.width/16 + Screen.width/16 + Screen.width/16 + Screen.width/16 + Screen.width/16 , Screen.height - Screen.height/8 , Screen.width/12, Screen.height/8), "Back"))
		   {
				pushka.rigidbody.mass = 1;
				dovodchik.rigidbody.mass = 1;
				Time.timeScale = 1;
				test.touch = true;
			}

	}
	// Level 5 pulemet, the last level that can still be upgraded; its upgrade leads to the level 6
	// flag, whose block has no upgrade button.
	if(pulemetupgrade5knopka == true)
	{
	if(lave.money >= lave.pulemetupgrade5)
		 {
		 if(GUI.Button (new Rect (Screen.width/16, Screen.height - Screen.height/8, Screen.width/12, Screen.height/8), pulemetupgrade55)){

		   Destroy (target);
		   GameObject instance4 = null;
			instance4 = Instantiate(pulemetupgrade5, transform.position, pulemetupgrade5.transform.rotation) as GameObject;

		     pushka.rigidbody.mass = 1;
			 dovodchik.rigidbody.mass = 1;

		  Time.timeScale = 1;
		  test.touch = true;
		  target = instance4;
		      // Moving to level 6 makes the level 6 sell block below run in this same call, since
		      // it comes after this one.
		      pulemetupgrade5knopka = false;
		      pulemetupgrade6knopka = true;
		      lave.money -= lave.pulemetupgrade5;
		    }
		 }

		  if(GUI.Button (new Rect ( Screen.width/16 + Screen.width/16 + Screen.width/16 , Screen.height - Screen.height/8 , Screen.width/12, Screen.height/8), sell))
		  {
				Destroy (target);
				// Level 5 sells from summapulemetupgrade4.
				lave.money += (int)(lave.summapulemetupgrade4 - lave.summapulemetupgrade4/3);
		     pushka.rigidbody.mass = 1;
			 dovodchik.rigidbody.mass = 1;
		  Time.timeScale = 1;
		  test.touch = true;
		  obj.enabled = true;
	pulemetknopka = false;
	protankknopka = false;
	rocketknopka = false;
	plazmaknopka = false;
	pulemetupgradeknopka = false;
	protankupgradeknopka = false;
	rocketupgradeknopka = false;
	plazmaupgradeknopka = false;
	pulemetupgrade2knopka = false;
	protankupgrade2knopka = false;
	rocketupgrade2knopka = false;
	plazmaupgrade2knopka = false;
	pulemetupgrade3knopka = false;
	protankupgrade3knopka = false;
	rocketupgrade3knopka = false;
	plazmaupgrade3knopka = false;
	pulemetupgrade4knopka = false;
	protankupgrade4knopka = false;
	rocketupgrade4knopka = false;
	plazmaupgrade4knopka = false;
	pulemetupgrade5knopka = false;
	protankupgrade5knopka = false;
	rocketupgrade5knopka = false;
	plazmaupgrade5knopka = false;
	pulemetupgrade6knopka = false;
	protankupgrade6knopka = false;
	rocketupgrade6knopka = false;
	plazmaupgrade6knopka = false;
		   }
		   if(GUI.Button (new Rect (Screen.width/16 + Screen.width/16 + Screen.width/16 + Screen.width/16 + Screen.width/16 , Screen.height - Screen.height/8 , Screen.width/12, Screen.height/8), "Back"))
		   {
				pushka.rigidbody.mass = 1;
				dovodchik.rigidbody.mass = 1;
				Time.timeScale = 1;
				test.touch = true;
			}

	}
	// Fully upgraded pulemet. Sell moves to slot 1 because there is no upgrade to show there, and
	// this level's Back button is drawn near the end of the method at slot 3.
	if(pulemetupgrade6knopka == true)
	{
	// Sell closes the menu and clears every flag exactly like the sell buttons of the lower
	// levels.
	if(GUI.Button (new Rect ( Screen.width/16 , Screen.height - Screen.height/8 , Screen.width/12, Screen.height/8), sell))
		  {
				Destroy (target);
				// The last resale sum, summapulemetupgrade5, is used here; 150 would refund 150 −
				// 50 = 100.
				lave.money += (int)(lave.summapulemetupgrade5 - lave.summapulemetupgrade5/3);
		     pushka.rigidbody.mass = 1;
			 dovodchik.rigidbody.mass = 1;
		  Time.timeScale = 1;
		  test.touch = true;
		  obj.enabled = true;
	pulemetknopka = false;
	protankknopka = false;
	rocketknopka = false;
	plazmaknopka = false;
	pulemetupgradeknopka = false;
	protankupgradeknopka = false;
	rocketupgradeknopka = false;
	plazmaupgradeknopka = false;
	pulemetupgrade2knopka = false;
	protankupgrade2knopka = false;
	rocketupgrade2knopka = false;
	plazmaupgrade2knopka = false;
	pulemetupgrade3knopka = false;
	protankupgrade3knopka = false;
	rocketupgrade3knopka = false;
	plazmaupgrade3knopka = false;
	pulemetupgrade4knopka = false;
	protankupgrade4knopka = false;
	rocketupgrade4knopka = false;
	plazmaupgrade4knopka = false;
	pulemetupgrade5knopka = false;
	protankupgrade5knopka = false;
	rocketupgrade5knopka = false;
	plazmaupgrade5knopka = false;
	pulemetupgrade6knopka = false;
	protankupgrade6knopka = false;
	rocketupgrade6knopka = false;
	plazmaupgrade6knopka = false;
		   }
	}

	// Fully upgraded protank, same layout as the pulemet level 6 block. It sits before the protank
	// level 5 block, so on the call that buys level 6 this sell button is not drawn until the next
	// call, while the level 6 Back near the end is.
	if(protankupgrade6knopka == true)
	{
	if(GUI.Button (new Rect ( Screen.width/16 , Screen.height - Screen.height/8 , Screen.width/12, Screen.height/8), sell))
		  {
				Destroy (target);
				// Refund from summaprotankupgrade5, minus a third.
				lave.money += (int)(lave.summaprotankupgrade5 - lave.summaprotankupgrade5/3);
		     pushka.rigidbody.mass = 1;
			 dovodchik.rigidbody.mass = 1;
		  Time.timeScale = 1;
		  test.touch = true;
		  obj.enabled = true;
	pulemetknopka = false;
	protankknopka = false;
	rocketknopka = false;
	plazmaknopka = false;
	pulemetupgradeknopka = false;
	protankupgradeknopka = false;
	rocketupgradeknopka = false;
	plazmaupgradeknopka = false;
	pulemetupgrade2knopka = false;
	protankupgrade2knopka = false;
	rocketupgrade2knopka = false;
	plazmaupgrade2knopka = false;
	pulemetupgrade3knopka = false;
	protankupgrade3knopka = false;
	rocketupgrade3knopka = false;
	plazmaupgrade3knopka = false;
	pulemetupgrade4knopka = false;
	protankupgrade4knopka = false;
	rocketupgrade4knopka = false;
	plazmaupgrade4knopka = false;
	pulemetupgrade5knopka = false;
	protankupgrade5knopka = false;
	rocketupgrade5knopka = false;
	plazmaupgrade5knopka = false;
	pulemetupgrade6knopka = false;
	protankupgrade6knopka = false;
	rocketupgrade6knopka = false;
	plazmaupgrade6knopka = false;
		   }
	}

    // Fully upgraded rocket; like protank, this block comes before the rocket level 5 block, so it
    // first appears on the call after the final upgrade.
    if(rocketupgrade6knopka == true)
	{
	if(GUI.Button (new Rect ( Screen.width/16 , Screen.height - Screen.height/8 , Screen.width/12, Screen.height/8), sell))
		  {
				Destroy (target);
				// Refund from summarocketupgrade5, minus a third.
				lave.money += (int)(lave.summarocketupgrade5 - lave.summarocketupgrade5/3);
		     pushka.rigidbody.mass = 1;
			 dovodchik.rigidbody.mass = 1;
		  Time.timeScale = 1;
		  test.touch = true;
		  obj.enabled = true;
	pulemetknopka = false;
	protankknopka = false;
	rocketknopka = false;
	plazmaknopka = false;
	pulemetupgradeknopka = false;
	protankupgradeknopka = false;
	rocketupgradeknopka = false;
	plazmaupgradeknopka = false;
	pulemetupgrade2knopka = false;
	protankupgrade2knopka = false;
	rocketupgrade2knopka = false;
	plazmaupgrade2knopka = false;
	pulemetupgrade3knopka = false;
	protankupgrade3knopka = false;
	rocketupgrade3knopka = false;
	plazmaupgrade3knopka = false;
	pulemetupgrade4knopka = false;
	protankupgrade4knopka = false;
	rocketupgrade4knopka = false;
	plazmaupgrade4knopka = false;
	pulemetupgrade5knopka = false;
	protankupgrade5knopka = false;
	rocketupgrade5knopka = false;
	plazmaupgrade5knopka = false;
	pulemetupgrade6knopka = false;
	protankupgrade6knopka = false;
	rocketupgrade6knopka = false;
	plazmaupgrade6knopka = false;
		   }
	}
	// Protank level 1: the same upgrade, sell and Back trio as pulemet level 1, instantiating
	// protankupgrade, charging lave.protankupgrade and moving to protank level 2.
	if(protankupgradeknopka == true)
	{
   if(lave.money >= lave.protankupgrade)
		 {
		 if(GUI.Button (new Rect (Screen.width/16, Screen.height - Screen.height/8, Screen.width/12, Screen.height/8), protankimageupgrade)){

		   Destroy (target);
		   GameObject instance5 = null;
			instance5 = Instantiate(protankupgrade, transform.position, protankupgrade.transform.rotation) as GameObject;

		     pushka.rigidbody.mass = 1;
			 dovodchik.rigidbody.mass = 1;

		  Time.timeScale = 1;
		  test.touch = true;
		  target = instance5;
		      protankupgradeknopka = false;
		      protankupgrade2knopka = true;
		  lave.money -= lave.protankupgrade;
		    }
		 }

		  if(GUI.Button (new Rect ( Screen.width/16 + Screen.width/16 + Screen.width/16 , Screen.height - Screen.height/8 , Screen.width/12, Screen.height/8), sell))
		  {
				Destroy (target);
				// Level 1 protank sells from summaprotank, the purchase-level sum.
				lave.money += (int)(lave.summaprotank - lave.summaprotank/3);
		     pushka.rigidbody.mass = 1;
			 dovodchik.rigidbody.mass = 1;
		  Time.timeScale = 1;
		  test.touch = true;
		  obj.enabled = true;
	pulemetknopka = false;
	protankknopka = false;
	rocketknopka = false;
	plazmaknopka = false;
	pulemetupgradeknopka = false;
	protankupgradeknopka = false;
	rocketupgradeknopka = false;
	plazmaupgradeknopka = false;
	pulemetupgrade2knopka = false;
	protankupgrade2knopka = false;
	rocketupgrade2knopka = false;
	plazmaupgrade2knopka = false;
	pulemetupgrade3knopka = false;
	protankupgrade3knopka = false;
	rocketupgrade3knopka = false;
	plazmaupgrade3knopka = false;
	pulemetupgrade4knopka = false;
	protankupgrade4knopka = false;
	rocketupgrade4knopka = false;
	plazmaupgrade4knopka = false;
	pulemetupgrade5knopka = false;
	protankupgrade5knopka = false;
	rocketupgrade5knopka = false;
	plazmaupgrade5knopka = false;
	pulemetupgrade6knopka = false;
	protankupgrade6knopka = false;
	rocketupgrade6knopka = false;
	plazmaupgrade6knopka = false;
		   }
		   if(GUI.Button (new Rect (Screen.width/16 + Screen.width/16 + Screen.width/16 + Screen.width/16 + Screen.width/16 , Screen.height - Screen.height/8 , Screen.width/12, Screen.height/8), "Back"))
		   {
				pushka.rigidbody.mass = 1;
				dovodchik.rigidbody.mass = 1;
				Time.timeScale = 1;
				test.touch = true;
			}
	}
	// Protank level 2, buying level 3 for lave.protankupgrade2.
	if(protankupgrade2knopka == true)
	{
   if(lave.money >= lave.protankupgrade2)
		 {
		 if(GUI.Button (new Rect (Screen.width/16, Screen.height - Screen.height/8, Screen.width/12, Screen.height/8), protankupgrade22)){

		   Destroy (target);
		   GameObject instance11 = null;
			instance11 = Instantiate(protankupgrade2, transform.position, protankupgrade2.transform.rotation) as GameObject;

		     pushka.rigidbody.mass = 1;
			 dovodchik.rigidbody.mass = 1;

		  Time.timeScale = 1;
		  test.touch = true;
		  target = instance11;
		      protankupgrade2knopka = false;
		      protankupgrade3knopka = true;
		  lave.money -= lave.protankupgrade2;
		    }
		 }

		  if(GUI.Button (new Rect ( Screen.width/16 + Screen.width/16 + Screen.width/16 , Screen.height - Screen.height/8 , Screen.width/12, Screen.height/8), sell))
		  {
				Destroy (target);
				// Sells from summaprotankupgrade, one step behind the flag number.
				lave.money += (int)(lave.summaprotankupgrade - lave.summaprotankupgrade/3);
		     pushka.rigidbody.mass = 1;
			 dovodchik.rigidbody.mass = 1;
		  Time.timeScale = 1;
		  test.touch = true;
		  obj.enabled = true;
	pulemetknopka = false;
	protankknopka = false;
	rocketknopka = false;
	plazmaknopka = false;
	pulemetupgradeknopka = false;
	protankupgradeknopka = false;
	rocketupgradeknopka = false;
	plazmaupgradeknopka = false;
	pulemetupgrade2knopka = false;
	protankupgrade2knopka = false;
	rocketupgrade2knopka = false;
	plazmaupgrade2knopka = false;
	pulemetupgrade3knopka = false;
	protankupgrade3knopka = false;
	rocketupgrade3knopka = false;
	plazmaupgrade3knopka = false;
	pulemetupgrade4knopka = false;
	protankupgrade4knopka = false;
	rocketupgrade4knopka = false;
	plazmaupgrade4knopka = false;
	pulemetupgrade5knopka = false;
	protankupgrade5knopka = false;
	rocketupgrade5knopka = false;
	plazmaupgrade5knopka = false;
	pulemetupgrade6knopka = false;
	protankupgrade6knopka = false;
	rocketupgrade6knopka = false;
	plazmaupgrade6knopka = false;
		   }
		   if(GUI.Button (new Rect (Screen.width/16 + Screen.width/16 + Screen.width/16 + Screen.width/16 + Screen.width/16 , Screen.height - Screen.height/8 , Screen.width/12, Screen.height/8), "Back"))
		   {
				pushka.rigidbody.mass = 1;
				dovodchik.rigidbody.mass = 1;
				Time.timeScale = 1;
				test.touch = true;
			}
	}
	// Protank level 3, buying level 4 for lave.protankupgrade3.
	if(protankupgrade3knopka == true)
	{
   if(lave.money >= lave.protankupgrade3)
		 {
		 if(GUI.Button (new Rect (Screen.width/16, Screen.height - Screen.height/8, Screen.width/12, Screen.height/8), protankupgrade33)){

		   Destroy (target);
		   GameObject instance22 = null;
			instance22 = Instantiate(protankupgrade3, transform.position, protankupgrade3.transform.rotation) as GameObject;

		     pushka.rigidbody.mass = 1;
			 dovodchik.rigidbody.mass = 1;

		  Time.timeScale = 1;
		  test.touch = true;
		  target = instance22;
		      protankupgrade3knopka = false;
		      protankupgrade4knopka = true;
		  lave.money -= lave.protankupgrade3;
		    }
		 }

		  if(GUI.Button (new Rect ( Screen.width/16 + Screen.width/16 + Screen.width/16 , Screen.height - Screen.height/8 , Screen.width/12, Screen.height/8), sell))
		  {
				Destroy (target);
				// Sells from summaprotankupgrade2.
				lave.money += (int)(lave.summaprotankupgrade2 - lave.summaprotankupgrade2/3);
		     pushka.rigidbody.mass = 1;
			 dovodchik.rigidbody.mass = 1;
		  Time.timeScale = 1;
		  test.touch = true;
		  obj.enabled = true;
	pulemetknopka = false;
	protankknopka = false;
	rocketknopka = false;
	plazmaknopka = false;
	pulemetupgradeknopka = false;
	protankupgradeknopka = false;
	rocketupgradeknopka = false;
	plazmaupgradeknopka = false;
	pulemetupgrade2knopka = false;
	protankupgrade2knopka = false;
	rocketupgrade2knopka = false;
	plazmaupgrade2knopka = false;
	pulemetupgrade3knopka = false;
	protankupgrade3knopka = false;
	rocketupgrade3knopka = false;
	plazmaupgrade3knopka = false;
	pulemetupgrade4knopka = false;
	protankupgrade4knopka = false;
	rocketupgrade4knopka = false;
	plazmaupgrade4knopka = false;
	pulemetupgrade5knopka = false;
	protankupgrade5knopka = false;
	rocketupgrade5knopka = false;
	plazmaupgrade5knopka = false;
	pulemetupgrade6knopka = false;
	protankupgrade6knopka = false;
	rocketupgrade6knopka = false;
	plazmaupgrade6knopka = false;
		   }
		   if(GUI.Button (new Rect (Screen.width/16 + Screen.width/16 + Screen.width/16 + Screen.width/16 + Screen.width/16 , Screen.height - Screen.height/8 , Screen.width/12, Screen.height/8), "Back"))
		   {
				pushka.rigidbody.mass = 1;
				dovodchik.rigidbody.mass = 1;
				Time.timeScale = 1;
				test.touch = true;
			}
	}
	// Protank level 4, buying level 5 for lave.protankupgrade4.
	if(protankupgrade4knopka == true)
	{
   if(lave.money >= lave.protankupgrade4)
		 {
		 if(GUI.Button (new Rect (Screen.width/16, Screen.height - Screen.height/8, Screen.width/12, Screen.height/8), protankupgrade44)){

		   Destroy (target);
		   GameObject instance33 = null;
			instance33 = Instantiate(protankupgrade4, transform.position, protankupgrade4.transform.rotation) as GameObject;

		     pushka.rigidbody.mass = 1;
			 dovodchik.rigidbody.mass = 1;

		  Time.timeScale = 1;
		  test.touch = true;
		  target = instance33;
		      protankupgrade4knopka = false;
		      protankupgrade5knopka = true;
		  lave.money -= lave.protankupgrade4;
		    }
		 }

		  if(GUI.Button (new Rect ( Screen.width/16 + Screen.width/16 + Screen.width/16 , Screen.height - Screen.height/8 , Screen.width/12, Screen.height/8), sell))
		  {
				Destroy (target);
				// Sells from summaprotankupgrade3.
				lave.money += (int)(lave.summaprotankupgrade3 - lave.summaprotankupgrade3/3);
		     pushka.rigidbody.mass = 1;
			 dovodchik.rigidbody.mass = 1;
		  Time.timeScale = 1;
		  test.touch = true;
		  obj.enabled = true;
	pulemetknopka = false;
	protankknopka = false;
	rocketknopka = false;
	plazmaknopka = false;
	pulemetupgradeknopka = false;
	protankupgradeknopka = false;
	rocketupgradeknopka = false;
	plazmaupgradeknopka = false;
	pulemetupgrade2knopka = false;
	protankupgrade2knopka = false;
	rocketupgrade2knopka = false;
	plazmaupgrade2knopka = false;
	pulemetupgrade3knopka = false;
	protankupgrade3knopka = false;
	rocketupgrade3knopka = false;
	plazmaupgrade3knopka = false;
	pulemetupgrade4knopka = false;
	protankupgrade4knopka = false;
	rocketupgrade4knopka = false;
	plazmaupgrade4knopka = false;
	pulemetupgrade5knopka = false;
	protankupgrade5knopka = false;
	rocketupgrade5knopka = false;
	plazmaupgrade5knopka = false;
	pulemetupgrade6knopka = false;
	protankupgrade6knopka = false;
	rocketupgrade6knopka = false;
	plazmaupgrade6knopka = false;
		   }
		   if(GUI.Button (new Rect (Screen.width/16 + Screen.width/16 + Screen.width/16 + Screen.width/16 + Screen.width/16 , Screen.height - Screen.height/8 , Screen.width/12, Screen.height/8), "Back"))
		   {
				pushka.rigidbody.mass = 1;
				dovodchik.rigidbody.mass = 1;
				Time.timeScale = 1;
				test.touch = true;
			}
	}
	// Protank level 5, the last upgradable protank level.
	if(protankupgrade5knopka == true)
	{
   if(lave.money >= lave.protankupgrade5)
		 {
		 if(GUI.Button (new Rect (Screen.width/16, Screen.height - Screen.height/8, Screen.width/12, Screen.height/8), protankupgrade55)){

		   Destroy (target);
		   GameObject instance44 = null;
			instance44 = Instantiate(protankupgrade5, transform.position, protankupgrade5.transform.rotation) as GameObject;

		     pushka.rigidbody.mass = 1;
			 dovodchik.rigidbody.mass = 1;

		  Time.timeScale = 1;
		  test.touch = true;
		  target = instance44;
		      // The level 6 sell block for protank was evaluated earlier in this call, so only the
		      // level 6 Back near the end of the method is drawn on this call.
		      protankupgrade5knopka = false;
		      protankupgrade6knopka = true;
		  lave.money -= lave.protankupgrade5;
		    }
		 }

		  if(GUI.Button (new Rect ( Screen.width/16 + Screen.width/16 + Screen.width/16 , Screen.height - Screen.height/8 , Screen.width/12, Screen.height/8), sell))
		  {
				Destroy (target);
				// Sells from summaprotankupgrade4.
				lave.money += (int)(lave.summaprotankupgrade4 - lave.summaprotankupgrade4/3);
		     pushka.rigidbody.mass = 1;
			 dovodchik.rigidbody.mass = 1;
		  Time.timeScale = 1;
		  test.touch = true;
		  obj.enabled = true;
	pulemetknopka = false;
	protankknopka = false;
	rocketknopka = false;
	plazmaknopka = false;
	pulemetupgradeknopka = false;
	protankupgradeknopka = false;
	rocketupgradeknopka = false;
	plazmaupgradeknopka = false;
	pulemetupgrade2knopka = false;
	protankupgrade2knopka = false;
	rocketupgrade2knopka = false;
	plazmaupgrade2knopka = false;
	pulemetupgrade3knopka = false;
	protankupgrade3knopka = false;
	rocketupgrade3knopka = false;
	plazmaupgrade3knopka = false;
	pulemetupgrade4knopka = false;
	protankupgrade4knopka = false;
	rocketupgrade4knopka = false;
	plazmaupgrade4knopka = false;
	pulemetupgrade5knopka = false;
	protankupgrade5knopka = false;
	rocketupgrade5knopka = false;
	plazmaupgrade5knopka = false;
	pulemetupgrade6knopka = false;
	protankupgrade6knopka = false;
	rocketupgrade6knopka = false;
	plazmaupgrade6knopka = false;
		   }
		   if(GUI.Button (new Rect (Screen.width/16 + Screen.width/16 + Screen.width/16 + Screen.width/16 + Screen.width/16 , Screen.height - Screen.height/8 , Screen.width/12, Screen.height/8), "Back"))
		   {
				pushka.rigidbody.mass = 1;
				dovodchik.rigidbody.mass = 1;
				Time.timeScale = 1;
				test.touch = true;
			}
	}
	// Rocket level 1, instantiating rocketupgrade for lave.rocketupgrade and moving to rocket
	// level 2.
	if(rocketupgradeknopka == true)
	{
   if(lave.money >= lave.rocketupgrade)
		 {
		 if(GUI.Button (new Rect (Screen.width/16, Screen.height - Screen.height/8, Screen.width/12, Screen.height/8), rocketimageupgrade)){

		   Destroy (target);
		   GameObject instance55 = null;
			instance55 = Instantiate(rocketupgrade, transform.position, rocketupgrade.transform.rotation) as GameObject;

		     pushka.rigidbody.mass = 1;
			 dovodchik.rigidbody.mass = 1;

		  Time.timeScale = 1;
		  test.touch = true;
		  target = instance55;
		      rocketupgradeknopka = false;
		      rocketupgrade2knopka = true;
		  lave.money -= lave.rocketupgrade;
		    }
		 }

		  if(GUI.Button (new Rect ( Screen.width/16 + Screen.width/16 + Screen.width/16 , Screen.height - Screen.height/8 , Screen.width/12, Screen.height/8), sell))
		  {
				Destroy (target);
				// Level 1 rocket sells from summarocket, the purchase-level sum.
				lave.money += (int)(lave.summarocket - lave.summarocket/3);
		     pushka.rigidbody.mass = 1;
			 dovodchik.rigidbody.mass = 1;
		  Time.timeScale = 1;
		  test.touch = true;
		  obj.enabled = true;
	pulemetknopka = false;
	protankknopka = false;
	rocketknopka = false;
	plazmaknopka = false;
	pulemetupgradeknopka = false;
	protankupgradeknopka = false;
	rocketupgradeknopka = false;
	plazmaupgradeknopka = false;
	pulemetupgrade2knopka = false;
	protankupgrade2knopka = false;
	rocketupgrade2knopka = false;
	plazmaupgrade2knopka = false;
	pulemetupgrade3knopka = false;
	protankupgrade3knopka = false;
	rocketupgrade3knopka = false;
	plazmaupgrade3knopka = false;
	pulemetupgrade4knopka = false;
	protankupgrade4knopka = false;
	rocketupgrade4knopka = false;
	plazmaupgrade4knopka = false;
	pulemetupgrade5knopka = false;
	protankupgrade5knopka = false;
	rocketupgrade5knopka = false;
	plazmaupgrade5knopka = false;
	pulemetupgrade6knopka = false;
	protankupgrade6knopka = false;
	rocketupgrade6knopka = false;
	plazmaupgrade6knopka = false;
		   }
		   if(GUI.Button (new Rect (Screen.width/16 + Screen.width/16 + Screen.width/16 + Screen.width/16 + Screen.width/16 , Screen.height - Screen.height/8 , Screen.width/12, Screen.height/8), "Back"))
		   {
				pushka.rigidbody.mass = 1;
				dovodchik.rigidbody.mass = 1;
				Time.timeScale = 1;
				test.touch = true;
			}
	}
	// Rocket level 2, buying level 3 for lave.rocketupgrade2.
	if(rocketupgrade2knopka == true)
	{
   if(lave.money >= lave.rocketupgrade2)
		 {
		 if(GUI.Button (new Rect (Screen.width/16, Screen.height - Screen.height/8, Screen.width/12, Screen.height/8), rocketupgrade22)){

		   Destroy (target);
		   GameObject instance111 = null;
			instance111 = Instantiate(rocketupgrade2, transform.position, rocketupgrade2.transform.rotation) as GameObject;

		     pushka.rigidbody.mass = 1;
			 dovodchik.rigidbody.mass = 1;

		  Time.timeScale = 1;
		  test.touch = true;
		  target = instance111;
		      rocketupgrade2knopka = false;
		      rocketupgrade3knopka = true;
		  lave.money -= lave.rocketupgrade2;
		    }
		 }

		  if(GUI.Button (new Rect ( Screen.width/16 + Screen.width/16 + Screen.width/16 , Screen.height - Screen.height/8 , Screen.width/12, Screen.height/8), sell))
		  {
				Destroy (target);
				// Sells from summarocketupgrade.
				lave.money += (int)(lave.summarocketupgrade - lave.summarocketupgrade/3);
		     pushka.rigidbody.mass = 1;
			 dovodchik.rigidbody.mass = 1;
		  Time.timeScale = 1;
		  test.touch = true;
		  obj.enabled = true;
	pulemetknopka = false;
	protankknopka = false;
	rocketknopka = false;
	plazmaknopka = false;
	pulemetupgradeknopka = false;
	protankupgradeknopka = false;
	rocketupgradeknopka = false;
	plazmaupgradeknopka = false;
	pulemetupgrade2knopka = false;
	protankupgrade2knopka = false;
	rocketupgrade2knopka = false;
	plazmaupgrade2knopka = false;
	pulemetupgrade3knopka = false;
	protankupgrade3knopka = false;
	rocketupgrade3knopka = false;
	plazmaupgrade3knopka = false;
	pulemetupgrade4knopka = false;
	protankupgrade4knopka = false;
	rocketupgrade4knopka = false;
	plazmaupgrade4knopka = false;
	pulemetupgrade5knopka = false;
	protankupgrade5knopka = false;
	rocketupgrade5knopka = false;
	plazmaupgrade5knopka = false;
	pulemetupgrade6knopka = false;
	protankupgrade6knopka = false;
	rocketupgrade6knopka = false;
	plazmaupgrade6knopka = false;
		   }
		   if(GUI.Button (new Rect (Screen.width/16 + Screen.width/16 + Screen.width/16 + Screen.width/16 + Screen.width/16 , Screen.height - Screen.height/8 , Screen.width/12, Screen.height/8), "Back"))
		   {
				pushka.rigidbody.mass = 1;
				dovodchik.rigidbody.mass = 1;
				Time.timeScale = 1;
				test.touch = true;
			}
	}
	// Rocket level 3, buying level 4 for lave.rocketupgrade3.
	if(rocketupgrade3knopka == true)
	{
   if(lave.money >= lave.rocketupgrade3)
		 {
		 if(GUI.Button (new Rect (Screen.width/16, Screen.height - Screen.height/8, Screen.width/12, Screen.height/8), rocketupgrade33)){

		   Destroy (target);
		   GameObject instance222 = null;
			instance222 = Instantiate(rocketupgrade3, transform.position, rocketupgrade3.transform.rotation) as GameObject;

		     pushka.rigidbody.mass = 1;
			 dovodchik.rigidbody.mass = 1;

		  Time.timeScale = 1;
		  test.touch = true;
		  target = instance222;
		      rocketupgrade3knopka = false;
		      rocketupgrade4knopka = true;
		  lave.money -= lave.rocketupgrade3;
		    }
		 }

		  if(GUI.Button (new Rect ( Screen.width/16 + Screen.width/16 + Screen.width/16 , Screen.height - Screen.height/8 , Screen.width/12, Screen.height/8), sell))
		  {
				Destroy (target);
				lave.money += (int)(lave.summarocketupgrade2 - lave.summarocketupgrade2/3);
		     pushka.rigidbody.mass = 1;
			 dovodchik.rigidbody.mass = 1;
		  Time.timeScale = 1;
		  test.touch = true;
		  obj.enabled = true;
	pulemetknopka = false;
	protankknopka = false;
	rocketknopka = false;
	plazmaknopka = false;
	pulemetupgradeknopka = false;
	protankupgradeknopka = false;
	rocketupgradeknopka = false;
	plazmaupgradeknopka = false;
	pulemetupgrade2knopka = false;
	protankupgrade2knopka = false;
	rocketupgrade2knopka = false;
	plazmaupgrade2knopka = false;
	pulemetupgrade3knopka = false;
	protankupgrade3knopka = false;
	rocketupgrade3knopka = false;
	plazmaupgrade3knopka = false;
	pulemetupgrade4knopka = false;
	protankupgrade4knopka = false;
	rocketupgrade4knopka = false;
	plazmaupgrade4knopka = false;
	pulemetupgrade5knopka = false;
	protankupgrade5knopka = false;
	rocketupgrade5knopka = false;
	plazmaupgrade5knopka = false;
	pulemetupgrade6knopka = false;
	protankupgrade6knopka = false;
	rocketupgrade6knopka = false;
	plazmaupgrade6knopka = false;
		   }
		   if(GUI.Button (new Rect (Screen.width/16 + Screen.width/16 + Screen.width/16 + Screen.width/16 + Screen.width/16 , Screen.height - Screen.height/8 , Screen.width/12, Screen.height/8), "Back"))
		   {
				pushka.rigidbody.mass = 1;
				dovodchik.rigidbody.mass = 1;
				Time.timeScale = 1;
				test.touch = true;
			}
	}
	// Rocket level 4, buying level 5 for lave.rocketupgrade4.
	if(rocketupgrade4knopka == true)
	{
   if(lave.money >= lave.rocketupgrade4)
		 {
		 if(GUI.Button (new Rect (Screen.width/16, Screen.height - Screen.height/8, Screen.width/12, Screen.height/8), rocketupgrade44)){

		   Destroy (target);
		   GameObject instance333 = null;
			instance333 = Instantiate(rocketupgrade4, transform.position, rocketupgrade4.transform.rotation) as GameObject;

		     pushka.rigidbody.mass = 1;
			 dovodchik.rigidbody.mass = 1;

		  Time.timeScale = 1;
		  test.touch = true;
		  target = instance333;
		      rocketupgrade4knopka = false;
		      rocketupgrade5knopka = true;
		  lave.money -= lave.rocketupgrade4;
		    }
		 }

		  if(GUI.Button (new Rect ( Screen.width/16 + Screen.width/16 + Screen.width/16 , Screen.height - Screen.height/8 , Screen.width/12, Screen.height/8), sell))
		  {
				Destroy (target);
				lave.money += (int)(lave.summarocketupgrade3 - lave.summarocketupgrade3/3);
		     pushka.rigidbody.mass = 1;
			 dovodchik.rigidbody.mass = 1;
		  Time.timeScale = 1;
		  test.touch = true;
		  obj.enabled = true;
	pulemetknopka = false;
	protankknopka = false;
	rocketknopka = false;
	plazmaknopka = false;
	pulemetupgradeknopka = false;
	protankupgradeknopka = false;
	rocketupgradeknopka = false;
	plazmaupgradeknopka = false;
	pulemetupgrade2knopka = false;
	protankupgrade2knopka = false;
	rocketupgrade2knopka = false;
	plazmaupgrade2knopka = false;
	pulemetupgrade3knopka = false;
	protankupgrade3knopka = false;
	rocketupgrade3knopka = false;
	plazmaupgrade3knopka = false;
	pulemetupgrade4knopka = false;
	protankupgrade4knopka = false;
	rocketupgrade4knopka = false;
	plazmaupgrade4knopka = false;
	pulemetupgrade5knopka = false;
	protankupgrade5knopka = false;
	rocketupgrade5knopka = false;
	plazmaupgrade5knopka = false;
	pulemetupgrade6knopka = false;
	protankupgrade6knopka = false;
	rocketupgrade6knopka = false;
	plazmaupgrade6knopka = false;
		   }
		   if(GUI.Button (new Rect (Screen.width/16 + Screen.width/16 + Screen.width/16 + Screen.width/16 + Screen.width/16 , Screen.height - Screen.height/8 , Screen.width/12, Screen.height/8), "Back"))
		   {
				pushka.rigidbody.mass = 1;
				dovodchik.rigidbody.mass = 1;
				Time.timeScale = 1;
				test.touch = true;
			}
	}
	// Rocket level 5, the last upgradable rocket level.
	if(rocketupgrade5knopka == true)
	{
   if(lave.money >= lave.rocketupgrade5)
		 {
		 if(GUI.Button (new Rect (Screen.width/16, Screen.height - Screen.height/8, Screen.width/12, Screen.height/8), rocketupgrade55)){

		   Destroy (target);
		   GameObject instance444 = null;
			instance444 = Instantiate(rocketupgrade5, transform.position, rocketupgrade5.transform.rotation) as GameObject;

		     pushka.rigidbody.mass = 1;
			 dovodchik.rigidbody.mass = 1;

		  Time.timeScale = 1;
		  test.touch = true;
		  target = instance444;
		      // As with protank, the rocket level 6 sell block ran earlier in this call, so it
		      // appears only from the next call.
		      rocketupgrade5knopka = false;
		      rocketupgrade6knopka = true;
		  lave.money -= lave.rocketupgrade5;
		    }
		 }

		  if(GUI.Button (new Rect ( Screen.width/16 + Screen.width/16 + Screen.width/16 , Screen.height - Screen.height/8 , Screen.width/12, Screen.height/8), sell))
		  {
				Destroy (target);
				// Sells from summarocketupgrade4.
				lave.money += (int)(lave.summarocketupgrade4 - lave.summarocketupgrade4/3);
		     pushka.rigidbody.mass = 1;
			 dovodchik.rigidbody.mass = 1;
		  Time.timeScale = 1;
		  test.touch = true;
		  obj.enabled = true;
	pulemetknopka = false;
	protankknopka = false;
	rocketknopka = false;
	plazmaknopka = false;
	pulemetupgradeknopka = false;
	protankupgradeknopka = false;
	rocketupgradeknopka = false;
	plazmaupgradeknopka = false;
	pulemetupgrade2knopka = false;
	protankupgrade2knopka = false;
	rocketupgrade2knopka = false;
	plazmaupgrade2knopka = false;
	pulemetupgrade3knopka = false;
	protankupgrade3knopka = false;
	rocketupgrade3knopka = false;
	plazmaupgrade3knopka = false;
	pulemetupgrade4knopka = false;
	protankupgrade4knopka = false;
	rocketupgrade4knopka = false;
	plazmaupgrade4knopka = false;
	pulemetupgrade5knopka = false;
	protankupgrade5knopka = false;
	rocketupgrade5knopka = false;
	plazmaupgrade5knopka = false;
	pulemetupgrade6knopka = false;
	protankupgrade6knopka = false;
	rocketupgrade6knopka = false;
	plazmaupgrade6knopka = false;
		   }
		   if(GUI.Button (new Rect (Screen.width/16 + Screen.width/16 + Screen.width/16 + Screen.width/16 + Screen.width/16 , Screen.height - Screen.height/8 , Screen.width/12, Screen.height/8), "Back"))
		   {
				pushka.rigidbody.mass = 1;
				dovodchik.rigidbody.mass = 1;
				Time.timeScale = 1;
				test.touch = true;
			}
	}
	// Plazma level 1, instantiating plazmaupgrade for lave.plazmaupgrade and moving to plazma
	// level 2.
	if(plazmaupgradeknopka == true)
	{
   if(lave.money >= lave.plazmaupgrade)
		 {
		 if(GUI.Button (new Rect (Screen.width/16, Screen.height - Screen.height/8, Screen.width/12, Screen.height/8), plazmaimageupgrade)){

		   Destroy (target);
		   GameObject instance555 = null;
			instance555 = Instantiate(plazmaupgrade, transform.position, plazmaupgrade.transform.rotation) as GameObject;

		     pushka.rigidbody.mass = 1;
			 dovodchik.rigidbody.mass = 1;

		  Time.timeScale = 1;
		  test.touch = true;
		  target = instance555;
		      plazmaupgradeknopka = false;
		      plazmaupgrade2knopka = true;
		  lave.money -= lave.plazmaupgrade;
		    }
		 }

		  if(GUI.Button (new Rect ( Screen.width/16 + Screen.width/16 + Screen.width/16 , Screen.height - Screen.height/8 , Screen.width/12, Screen.height/8), sell))
		  {
				Destroy (target);
				// Level 1 plazma sells from summaplazma, the purchase-level sum.
				lave.money += (int)(lave.summaplazma - lave.summaplazma/3);
		     pushka.rigidbody.mass = 1;
			 dovodchik.rigidbody.mass = 1;
		  Time.timeScale = 1;
		  test.touch = true;
		  obj.enabled = true;
	pulemetknopka = false;
	protankknopka = false;
	rocketknopka = false;
	plazmaknopka = false;
	pulemetupgradeknopka = false;
	protankupgradeknopka = false;
	rocketupgradeknopka = false;
	plazmaupgradeknopka = false;
	pulemetupgrade2knopka = false;
	protankupgrade2knopka = false;
	rocketupgrade2knopka = false;
	plazmaupgrade2knopka = false;
	pulemetupgrade3knopka = false;
	protankupgrade3knopka = false;
	rocketupgrade3knopka = false;
	plazmaupgrade3knopka = false;
	pulemetupgrade4knopka = false;
	protankupgrade4knopka = false;
	rocketupgrade4knopka = false;
	plazmaupgrade4knopka = false;
	pulemetupgrade5knopka = false;
	protankupgrade5knopka = false;
	rocketupgrade5knopka = false;
	plazmaupgrade5knopka = false;
	pulemetupgrade6knopka = false;
	protankupgrade6knopka = false;
	rocketupgrade6knopka = false;
	plazmaupgrade6knopka = false;
		   }
		   if(GUI.Button (new Rect (Screen.width/16 + Screen.width/16 + Screen.width/16 + Screen.width/16 + Screen.width/16 , Screen.height - Screen.height/8 , Screen.width/12, Screen.height/8), "Back"))
		   {
				pushka.rigidbody.mass = 1;
				dovodchik.rigidbody.mass = 1;
				Time.timeScale = 1;
				test.touch = true;
			}
	}
	// Plazma level 2, buying level 3 for lave.plazmaupgrade2.
	if(plazmaupgrade2knopka == true)
	{
   if(lave.money >= lave.plazmaupgrade2)
		 {
		 if(GUI.Button (new Rect (Screen.width/16, Screen.height - Screen.height/8, Screen.width/12, Screen.height/8), plazmaupgrade22)){

		   Destroy (target);
		   GameObject instance1111 = null;
			instance1111 = Instantiate(plazmaupgrade2, transform.position, plazmaupgrade2.transform.rotation) as GameObject;

		     pushka.rigidbody.mass = 1;
			 dovodchik.rigidbody.mass = 1;

		  Time.timeScale = 1;
		  test.touch = true;
		  target = instance1111;
		      plazmaupgrade2knopka = false;
		      plazmaupgrade3knopka = true;
		  lave.money -= lave.plazmaupgrade2;
		    }
		 }

		  if(GUI.Button (new Rect ( Screen.width/16 + Screen.width/16 + Screen.width/16 , Screen.height - Screen.height/8 , Screen.width/12, Screen.height/8), sell))
		  {
				Destroy (target);
				// Sells from summaplazmaupgrade.
				lave.money += (int)(lave.summaplazmaupgrade - lave.summaplazmaupgrade/3);
		     pushka.rigidbody.mass = 1;
			 dovodchik.rigidbody.mass = 1;
		  Time.timeScale = 1;
		  test.touch = true;
		  obj.enabled = true;
	pulemetknopka = false;
	protankknopka = false;
	rocketknopka = false;
	plazmaknopka = false;
	pulemetupgradeknopka = false;
	protankupgradeknopka = false;
	rocketupgradeknopka = false;
	plazmaupgradeknopka = false;
	pulemetupgrade2knopka = false;
	protankupgrade2knopka = false;
	rocketupgrade2knopka = false;
	plazmaupgrade2knopka = false;
	pulemetupgrade3knopka = false;
	protankupgrade3knopka = false;
	rocketupgrade3knopka = false;
	plazmaupgrade3knopka = false;
	pulemetupgrade4knopka = false;
	protankupgrade4knopka = false;
	rocketupgrade4knopka = false;
	plazmaupgrade4knopka = false;
	pulemetupgrade5knopka = false;
	protankupgrade5knopka = false;
	rocketupgrade5knopka = false;
	plazmaupgrade5knopka = false;
	pulemetupgrade6knopka = false;
	protankupgrade6knopka = false;
	rocketupgrade6knopka = false;
	plazmaupgrade6knopka = false;
		   }
		   if(GUI.Button (new Rect (Screen.width/16 + Screen.width/16 + Screen.width/16 + Screen.width/16 + Screen.width/16 , Screen.height - Screen.height/8 , Screen.width/12, Screen.height/8), "Back"))
		   {
				pushka.rigidbody.mass = 1;
				dovodchik.rigidbody.mass = 1;
				Time.timeScale = 1;
				test.touch = true;
			}
	}
	// Plazma level 3, buying level 4 for lave.plazmaupgrade3.
	if(plazmaupgrade3knopka == true)
	{
   if(lave.money >= lave.plazmaupgrade3)
		 {
		 if(GUI.Button (new Rect (Screen.width/16, Screen.height - Screen.height/8, Screen.width/12, Screen.height/8), plazmaupgrade33)){

		   Destroy (target);
		   GameObject instance2222 = null;
			instance2222 = Instantiate(plazmaupgrade3, transform.position, plazmaupgrade3.transform.rotation) as GameObject;

		     pushka.rigidbody.mass = 1;
			 dovodchik.rigidbody.mass = 1;

		  Time.timeScale = 1;
		  test.touch = true;
		  target = instance2222;
		      plazmaupgrade3knopka = false;
		      plazmaupgrade4knopka = true;
		  lave.money -= lave.plazmaupgrade3;
		    }
		 }

		  if(GUI.Button (new Rect ( Screen.width/16 + Screen.width/16 + Screen.width/16 , Screen.height - Screen.height/8 , Screen.width/12, Screen.height/8), sell))
		  {
				Destroy (target);
				lave.money += (int)(lave.summaplazmaupgrade2 - lave.summaplazmaupgrade2/3);
		     pushka.rigidbody.mass = 1;
			 dovodchik.rigidbody.mass = 1;
		  Time.timeScale = 1;
		  test.touch = true;
		  obj.enabled = true;
	pulemetknopka = false;
	protankknopka = false;
	rocketknopka = false;
	plazmaknopka = false;
	pulemetupgradeknopka = false;
	protankupgradeknopka = false;
	rocketupgradeknopka = false;
	plazmaupgradeknopka = false;
	pulemetupgrade2knopka = false;
	protankupgrade2knopka = false;
	rocketupgrade2knopka = false;
	plazmaupgrade2knopka = false;
	pulemetupgrade3knopka = false;
	protankupgrade3knopka = false;
	rocketupgrade3knopka = false;
	plazmaupgrade3knopka = false;
	pulemetupgrade4knopka = false;
	protankupgrade4knopka = false;
	rocketupgrade4knopka = false;
	plazmaupgrade4knopka = false;
	pulemetupgrade5knopka = false;
	protankupgrade5knopka = false;
	rocketupgrade5knopka = false;
	plazmaupgrade5knopka = false;
	pulemetupgrade6knopka = false;
	protankupgrade6knopka = false;
	rocketupgrade6knopka = false;
	plazmaupgrade6knopka = false;
		   }
		   if(GUI.Button (new Rect (Screen.width/16 + Screen.width/16 + Screen.width/16 + Screen.width/16 + Screen.width/16 , Screen.height - Screen.height/8 , Screen.width/12, Screen.height/8), "Back"))
		   {
				pushka.rigidbody.mass = 1;
				dovodchik.rigidbody.mass = 1;
				Time.timeScale = 1;
				test.touch = true;
			}
	}
	// Plazma level 4, buying level 5 for lave.plazmaupgrade4.
	if(plazmaupgrade4knopka == true)
	{
   if(lave.money >= lave.plazmaupgrade4)
		 {
		 if(GUI.Button (new Rect (Screen.width/16, Screen.height - Screen.height/8, Screen.width/12, Screen.height/8), plazmaupgrade44)){

		   Destroy (target);
		   GameObject instance3333 = null;
			instance3333 = Instantiate(plazmaupgrade4, transform.position, plazmaupgrade4.transform.rotation) as GameObject;

		     pushka.rigidbody.mass = 1;
			 dovodchik.rigidbody.mass = 1;

		  Time.timeScale = 1;
		  test.touch = true;
		  target = instance3333;
		      plazmaupgrade4knopka = false;
		      plazmaupgrade5knopka = true;
		  lave.money -= lave.plazmaupgrade4;
		    }
		 }

		  if(GUI.Button (new Rect ( Screen.width/16 + Screen.width/16 + Screen.width/16 , Screen.height - Screen.height/8 , Screen.width/12, Screen.height/8), sell))
		  {
				Destroy (target);
				lave.money += (int)(lave.summaplazmaupgrade3 - lave.summaplazmaupgrade3/3);
		     pushka.rigidbody.mass = 1;
			 dovodchik.rigidbody.mass = 1;
		  Time.timeScale = 1;
		  test.touch = true;
		  obj.enabled = true;
	pulemetknopka = false;
	protankknopka = false;
	rocketknopka = false;
	plazmaknopka = false;
	pulemetupgradeknopka = false;
	protankupgradeknopka = false;
	rocketupgradeknopka = false;
	plazmaupgradeknopka = false;
	pulemetupgrade2knopka = false;
	protankupgrade2knopka = false;
	rocketupgrade2knopka = false;
	plazmaupgrade2knopka = false;
	pulemetupgrade3knopka = false;
	protankupgrade3knopka = false;
	rocketupgrade3knopka = false;
	plazmaupgrade3knopka = false;
	pulemetupgrade4knopka = false;
	protankupgrade4knopka = false;
	rocketupgrade4knopka = false;
	plazmaupgrade4knopka = false;
	pulemetupgrade5knopka = false;
	protankupgrade5knopka = false;
	rocketupgrade5knopka = false;
	plazmaupgrade5knopka = false;
	pulemetupgrade6knopka = false;
	protankupgrade6knopka = false;
	rocketupgrade6knopka = false;
	plazmaupgrade6knopka = false;
		   }
		   if(GUI.Button (new Rect (Screen.width/16 + Screen.width/16 + Screen.width/16 + Screen.width/16 + Screen.width/16 , Screen.height - Screen.height/8 , Screen.width/12, Screen.height/8), "Back"))
		   {
				pushka.rigidbody.mass = 1;
				dovodchik.rigidbody.mass = 1;
				Time.timeScale = 1;
				test.touch = true;
			}
	}
	// Plazma level 5, the last upgradable plazma level.
	if(plazmaupgrade5knopka == true)
	{
   if(lave.money >= lave.plazmaupgrade5)
		 {
		 if(GUI.Button (new Rect (Screen.width/16, Screen.height - Screen.height/8, Screen.width/12, Screen.height/8), plazmaupgrade55)){

		   Destroy (target);
		   GameObject instance4444 = null;
			instance4444 = Instantiate(plazmaupgrade5, transform.position, plazmaupgrade5.transform.rotation) as GameObject;

		     pushka.rigidbody.mass = 1;
			 dovodchik.rigidbody.mass = 1;

		  Time.timeScale = 1;
		  test.touch = true;
		  target = instance4444;
		      // The plazma level 6 block comes after this one, so its sell button is drawn in this
		      // same call.
		      plazmaupgrade5knopka = false;
		      plazmaupgrade6knopka = true;
		  lave.money -= lave.plazmaupgrade5;
		    }
		 }

		  if(GUI.Button (new Rect ( Screen.width/16 + Screen.width/16 + Screen.width/16 , Screen.height - Screen.height/8 , Screen.width/12, Screen.height/8), sell))
		  {
				Destroy (target);
				lave.money += (int)(lave.summaplazmaupgrade4 - lave.summaplazmaupgrade4/3);
		     pushka.rigidbody.mass = 1;
			 dovodchik.rigidbody.mass = 1;
		  Time.timeScale = 1;
		  test.touch = true;
		  obj.enabled = true;
	pulemetknopka = false;
	protankknopka = false;
	rocketknopka = false;
	plazmaknopka = false;
	pulemetupgradeknopka = false;
	protankupgradeknopka = false;
	rocketupgradeknopka = false;
	plazmaupgradeknopka = false;
	pulemetupgrade2knopka = false;
	protankupgrade2knopka = false;
	rocketupgrade2knopka = false;
	plazmaupgrade2knopka = false;
	pulemetupgrade3knopka = false;
	protankupgrade3knopka = false;
	rocketupgrade3knopka = false;
	plazmaupgrade3knopka = false;
	pulemetupgrade4knopka = false;
	protankupgrade4knopka = false;
	rocketupgrade4knopka = false;
	plazmaupgrade4knopka = false;
	pulemetupgrade5knopka = false;
	protankupgrade5knopka = false;
	rocketupgrade5knopka = false;
	plazmaupgrade5knopka = false;
	pulemetupgrade6knopka = false;
	protankupgrade6knopka = false;
	rocketupgrade6knopka = false;
	plazmaupgrade6knopka = false;
		   }
		   if(GUI.Button (new Rect (Screen.width/16 + Screen.width/16 + Screen.width/16 + Screen.width/16 + Screen.width/16 , Screen.height - Screen.height/8 , Screen.width/12, Screen.height/8), "Back"))
		   {
				pushka.rigidbody.mass = 1;
				dovodchik.rigidbody.mass = 1;
				Time.timeScale = 1;
				test.touch = true;
			}
	}
	// Fully upgraded plazma: sell alone at slot 1, with its Back drawn later at slot 3.
	if(plazmaupgrade6knopka == true)
	{
	if(GUI.Button (new Rect ( Screen.width/16 , Screen.height - Screen.height/8 , Screen.width/12, Screen.height/8), sell))
		  {
				Destroy (target);
				// Refund from summaplazmaupgrade5, minus a third.
				lave.money += (int)(lave.summaplazmaupgrade5 - lave.summaplazmaupgrade5/3);
		     pushka.rigidbody.mass = 1;
			 dovodchik.rigidbody.mass = 1;
		  Time.timeScale = 1;
		  test.touch = true;
		  obj.enabled = true;
	pulemetknopka = false;
	protankknopka = false;
	rocketknopka = false;
	plazmaknopka = false;
	pulemetupgradeknopka = false;
	protankupgradeknopka = false;
	rocketupgradeknopka = false;
	plazmaupgradeknopka = false;
	pulemetupgrade2knopka = false;
	protankupgrade2knopka = false;
	rocketupgrade2knopka = false;
	plazmaupgrade2knopka = false;
	pulemetupgrade3knopka = false;
	protankupgrade3knopka = false;
	rocketupgrade3knopka = false;
	plazmaupgrade3knopka = false;
	pulemetupgrade4knopka = false;
	protankupgrade4knopka = false;
	rocketupgrade4knopka = false;
	plazmaupgrade4knopka = false;
	pulemetupgrade5knopka = false;
	protankupgrade5knopka = false;
	rocketupgrade5knopka = false;
	plazmaupgrade5knopka = false;
	pulemetupgrade6knopka = false;
	protankupgrade6knopka = false;
	rocketupgrade6knopka = false;
	plazmaupgrade6knopka = false;
		   }
	}

////////////////покупка
if(!pulemetknopka)
		{
		// Buy section: each type's colored button appears only while the slot is empty and money
		// covers its cost. It runs after the level blocks, so on the call where a sale clears the
		// flags these buttons are already drawn in that same call.
		if(lave.money >= lave.pulemetcost)
		 {
		 // Colored pulemet buy button at slot 1, the same rect as the greyed placeholder; the two
		 // conditions on money exclude each other, so only one is drawn.
		 if(GUI.Button (new Rect (Screen.width/16, Screen.height - Screen.height/8, Screen.width/12, Screen.height/8), pulemetimagecolor))
		{
		 GameObject instance2 = null;
		// No Destroy comes first here: the slot is empty, and target is simply overwritten below.
		instance2 = Instantiate(pulemet, transform.position, pulemet.transform.rotation) as GameObject;

		 // Closes the menu the same way as every other acting button: both masses to 1, so the
		 // next Update clears on.
		 pushka.rigidbody.mass = 1;
		  dovodchik.rigidbody.mass = 1;

		  Time.timeScale = 1;

		  test.touch = true;

		 // Hides the slot's own renderer while a turret stands on it.
		 obj.enabled = false;

		  // All four purchase flags are set, not just pulemet's, so no second turret can be bought
		  // on this slot and the later buy blocks in this same call are skipped.
		  pulemetknopka = true;
		  protankknopka = true;
		  rocketknopka = true;
		  plazmaknopka = true;

		  // Stores the new instance so the first upgrade or a sale can destroy it.
		  target = instance2;

		  // Enters level 1 for this type; the next time the menu opens, the pulemet level 1 block
		  // offers upgrade, sell and Back.
		  pulemetupgradeknopka = true;
		  // The cost is taken once per click, after the check against lave.pulemetcost above.
		  lave.money -= lave.pulemetcost;
		 }
		 }
	}

            // Protank buy, gated on its own purchase flag; it has the same effect as the pulemet
            // buy but starts protank level 1 and charges lave.protankcost.
            if(!protankknopka)
		    {
		     if(lave.money >= lave.protankcost)
		        {
				// Slot 3, the same rect as the greyed protank placeholder.
				if(GUI.Button (new Rect (Screen.width/16 + Screen.width/16 + Screen.width/16, Screen.height - Screen.height/8, Screen.width/12, Screen.height/8), protankimagecolor))
				  {
				  GameObject instance1 = null;
				  instance1 = Instantiate(protank, transform.position, protank.transform.rotation) as GameObject;

		          pushka.rigidbody.mass = 1;
			      dovodchik.rigidbody.mass = 1;


				    Time.timeScale = 1;

				   test.touch = true;

		           obj.enabled = false;

		          pulemetknopka = true;
		          protankknopka = true;
		          rocketknopka = true;
		          plazmaknopka = true;

		         target = instance1;
		         // Starts protank level 1 so the protank level blocks take over on the next
		         // opening.
		         protankupgradeknopka = true;
		         lave.money -= lave.protankcost;
		 }
		 }
		 }

            // Rocket buy, charging lave.rocketcost and starting rocket level 1.
            if(!rocketknopka)
		    {
		     if(lave.money >= lave.rocketcost)
		        {
				// Slot 5, sharing its rect with the greyed rocket placeholder.
				if(GUI.Button (new Rect (Screen.width/16 + Screen.width/16 + Screen.width/16 + Screen.width/16 + Screen.width/16, Screen.height - Screen.height/8, Screen.width/12, Screen.height/8), rocketimagecolor))
				  {
				  GameObject instance3 = null;
				  instance3 = Instantiate(rocket, transform.position, rocket.transform.rotation) as GameObject;

		          pushka.rigidbody.mass = 1;
			      dovodchik.rigidbody.mass = 1;


				    Time.timeScale = 1;

				   test.touch = true;

		           obj.enabled = false;

		          pulemetknopka = true;
		          protankknopka = true;
		          rocketknopka = true;
		          plazmaknopka = true;

		         target = instance3;
		         rocketupgradeknopka = true;
		          lave.money -= lave.rocketcost;
		 }
		 }
		 }



            // Plazma buy, charging lave.plazmacost and starting plazma level 1.
            if(!plazmaknopka)
		    {
		     if(lave.money >= lave.plazmacost)
		        {

				// Slot 7, the rightmost buy position.
				if(GUI.Button (new Rect (Screen.width/16 + Screen.width/16 + Screen.width/16 + Screen.width/16 + Screen.width/16 + Screen.width/16 + Screen.width/16, Screen.height - Screen.height/8, Screen.width/12, Screen.height/8), plazmaimagecolor))
				  {
				  GameObject instance4 = null;
				  instance4 = Instantiate(plazma, transform.position, plazma.transform.rotation) as GameObject;

		          pushka.rigidbody.mass = 1;
			      dovodchik.rigidbody.mass = 1;


				    Time.timeScale = 1;

				   test.touch = true;

		           obj.enabled = false;

		          pulemetknopka = true;
		          protankknopka = true;
		          rocketknopka = true;
		          plazmaknopka = true;

		         target = instance4;
		          plazmaupgradeknopka = true;
		          lave.money -= lave.plazmacost;
		 }
		 }
		 }

	// Back for a level 6 turret sits at slot 3, beside the sell button at slot 1, and is drawn
	// here after the buy section rather than inside the level 6 block.
	if(pulemetupgrade6knopka == true)
	{
	if(GUI.Button (new Rect ( Screen.width/16 + Screen.width/16 + Screen.width/16 , Screen.height - Screen.height/8 , Screen.width/12, Screen.height/8), "Back"))
		   {
				pushka.rigidbody.mass = 1;
				dovodchik.rigidbody.mass = 1;
				Time.timeScale = 1;
				test.touch = true;
			}

		 }
	// Protank level 6 Back, also at slot 3; unlike its sell button it is drawn even on the call
	// that bought level 6.
	if(protankupgrade6knopka == true)
	{
	if(GUI.Button (new Rect ( Screen.width/16 + Screen.width/16 + Screen.width/16 , Screen.height - Screen.height/8 , Screen.width/12, Screen.height/8), "Back"))
		   {
				pushka.rigidbody.mass = 1;
				dovodchik.rigidbody.mass = 1;
				Time.timeScale = 1;
				test.touch = true;
			}

		 }
	// Rocket level 6 Back, at slot 3 like the other types.
	if(rocketupgrade6knopka == true)
	{
	if(GUI.Button (new Rect ( Screen.width/16 + Screen.width/16 + Screen.width/16 , Screen.height - Screen.height/8 , Screen.width/12, Screen.height/8), "Back"))
		   {
				pushka.rigidbody.mass = 1;
				dovodchik.rigidbody.mass = 1;
				Time.timeScale = 1;
				test.touch = true;
			}

		 }
	// Plazma level 6 Back, at slot 3.
	if(plazmaupgrade6knopka == true)
	{
	if(GUI.Button (new Rect ( Screen.width/16 + Screen.width/16 + Screen.width/16 , Screen.height - Screen.height/8 , Screen.width/12, Screen.height/8), "Back"))
		   {
				pushka.rigidbody.mass = 1;
				dovodchik.rigidbody.mass = 1;
				Time.timeScale = 1;
				test.touch = true;
			}

		 }
	// Back for an empty slot, so the player can leave without buying whether or not any buy button
	// is affordable.
	if(!pulemetknopka)
	{
	// Slot 9, x = 900 on a 1600 wide screen, to the right of the four buy positions at slots 1, 3,
	// 5 and 7.
	if(GUI.Button (new Rect ( Screen.width/16 + Screen.width/16 + Screen.width/16 + Screen.width/16 + Screen.width/16 + Screen.width/16 + Screen.width/16 + Screen.width/16 + Screen.width/16 , Screen.height - Screen.height/8 , Screen.width/12, Screen.height/8), "Back"))
		   {
				pushka.rigidbody.mass = 1;
				dovodchik.rigidbody.mass = 1;
				Time.timeScale = 1;
				test.touch = true;
			}
	}
	}
	}
    }
}
