/*
 * Sets up a level's money and price table and shows the balance on screen. Start picks a starting
 * balance from the level flags and assigns fixed prices for five build types, each with five
 * upgrade tiers. It copies those prices into static fields shared by every instance, then derives
 * cumulative totals from them. Because Start rewrites every static, whichever instance starts last
 * in a scene decides their values. OnGUI only reads the static balance, so a change to money made
 * anywhere shows on the next GUI pass.
 */
using UnityEngine;
[System.Serializable]
public class lave : MonoBehaviour {
	/// <summary>
	/// These level flags are read only in Start. The checks run in the order 7, 8, 9, 11, 14, and
	/// each one overwrites startmoney, so the last true flag wins. For example, with lv8 and lv11
	/// both set, the balance is 100, not 240.
	/// </summary>
	public bool lv7;
	public bool lv8;
	public bool lv9;
	public bool lv11;
	public bool lv14;
	/// <summary>
	/// x, y, xsc and ysc are the money label's rectangle in GUI pixels. Start replaces any
	/// inspector values with 225.87, 15.81, 100 and 100.
	/// </summary>
	public GUISkin guiskin;
	public float x;
	public float y;
	public float xsc;
	public float ysc;
	/// <summary>
	/// money is the live balance, held by the class rather than by an instance. Start resets it
	/// from startmoney each time this component starts.
	/// </summary>
	[System.NonSerialized]
	public static float money;
	/// <summary>
	/// Any inspector value is replaced in Start, because one of its six branches always assigns it.
	/// </summary>
	public int startmoney;
	/// <summary>
	/// The summa fields hold running totals for each type: the base price plus every upgrade tier
	/// up to the one in the field's name. With the prices set in Start, the pulemet totals are 10,
	/// 30, 60, 100, 150 and 210.
	/// </summary>
	[System.NonSerialized]
	public static float summapulemet;
	[System.NonSerialized]
	public static float summapulemetupgrade;
	[System.NonSerialized]
	public static float summapulemetupgrade2;
	[System.NonSerialized]
	public static float summapulemetupgrade3;
	[System.NonSerialized]
	public static float summapulemetupgrade4;
	[System.NonSerialized]
	public static float summapulemetupgrade5;
	[System.NonSerialized]
	public static float summaprotank;
	[System.NonSerialized]
	public static float summaprotankupgrade;
	[System.NonSerialized]
	public static float summaprotankupgrade2;
	[System.NonSerialized]
	public static float summaprotankupgrade3;
	[System.NonSerialized]
	public static float summaprotankupgrade4;
	[System.NonSerialized]
	public static float summaprotankupgrade5;
	[System.NonSerialized]
	public static float summarocket;
	[System.NonSerialized]
	public static float summarocketupgrade;
	[System.NonSerialized]
	public static float summarocketupgrade2;
	[System.NonSerialized]
	public static float summarocketupgrade3;
	[System.NonSerialized]
	public static float summarocketupgrade4;
	[System.NonSerialized]
	public static float summarocketupgrade5;
	[System.NonSerialized]
	public static float summaplazma;
	[System.NonSerialized]
	public static float summaplazmaupgrade;
	[System.NonSerialized]
	public static float summaplazmaupgrade2;
	[System.NonSerialized]
	public static float summaplazmaupgrade3;
	[System.NonSerialized]
	public static float summaplazmaupgrade4;
	[System.NonSerialized]
	public static float summaplazmaupgrade5;
	[System.NonSerialized]
	public static float summazavod;
	[System.NonSerialized]
	public static float summazavodupgrade;
	[System.NonSerialized]
	public static float summazavodupgrade2;
	[System.NonSerialized]
	public static float summazavodupgrade3;
	[System.NonSerialized]
	public static float summazavodupgrade4;
	[System.NonSerialized]
	public static float summazavodupgrade5;
	/// <summary>
	/// Static base prices for the four weapon types, copied from the matching cost fields in Start.
	/// </summary>
	[System.NonSerialized]
	public static float pulemetcost;
	[System.NonSerialized]
	public static float protankcost;
	[System.NonSerialized]
	public static float rocketcost;
	[System.NonSerialized]
	public static float plazmacost;
	/// <summary>
	/// Serialized price fields, all overwritten in Start. For every type, upgrade tier N costs the
	/// base price times N + 1, so rocket runs 30, 60, 90, 120, 150, 180. To change a price, edit
	/// its assignment in Start, since inspector edits do not survive.
	/// </summary>
	public float costpulemet;
	public float costpulemetupgrade;
	public float costpulemetupgrade2;
	public float costpulemetupgrade3;
	public float costpulemetupgrade4;
	public float costpulemetupgrade5;
	public float costprotank;
	public float costprotankupgrade;
	public float costprotankupgrade2;
	public float costprotankupgrade3;
	public float costprotankupgrade4;
	public float costprotankupgrade5;
	public float costrocket;
	public float costrocketupgrade;
	public float costrocketupgrade2;
	public float costrocketupgrade3;
	public float costrocketupgrade4;
	public float costrocketupgrade5;
	public float costplazma;
	public float costplazmaupgrade;
	public float costplazmaupgrade2;
	public float costplazmaupgrade3;
	public float costplazmaupgrade4;
	public float costplazmaupgrade5;
	/// <summary>
	/// Static single-tier upgrade prices for each weapon type and tier. They are not cumulative,
	/// unlike the summa totals, which add all earlier tiers.
	/// </summary>
	[System.NonSerialized]
	public static float pulemetupgrade;
	[System.NonSerialized]
	public static float protankupgrade;
	[System.NonSerialized]
	public static float rocketupgrade;
	[System.NonSerialized]
	public static float plazmaupgrade;
	[System.NonSerialized]
	public static float pulemetupgrade2;
	[System.NonSerialized]
	public static float protankupgrade2;
	[System.NonSerialized]
	public static float rocketupgrade2;
	[System.NonSerialized]
	public static float plazmaupgrade2;
	[System.NonSerialized]
	public static float pulemetupgrade3;
	[System.NonSerialized]
	public static float protankupgrade3;
	[System.NonSerialized]
	public static float rocketupgrade3;
	[System.NonSerialized]
	public static float plazmaupgrade3;
	[System.NonSerialized]
	public static float pulemetupgrade4;
	[System.NonSerialized]
	public static float protankupgrade4;
	[System.NonSerialized]
	public static float rocketupgrade4;
	[System.NonSerialized]
	public static float plazmaupgrade4;
	[System.NonSerialized]
	public static float pulemetupgrade5;
	[System.NonSerialized]
	public static float protankupgrade5;
	[System.NonSerialized]
	public static float rocketupgrade5;
	[System.NonSerialized]
	public static float plazmaupgrade5;
	/// <summary>
	/// Static base price of zavod, copied from costzavodlave in Start.
	/// </summary>
	[System.NonSerialized]
	public static float zavodlave;
	public float costzavodlave;
	public float costzavodlaveupgrade;
	public float costzavodlaveupgrade2;
	public float costzavodlaveupgrade3;
	public float costzavodlaveupgrade4;
	public float costzavodlaveupgrade5;
	/// <summary>
	/// Static single-tier zavod upgrade prices, which become 300, 450, 600, 750 and 900 after
	/// Start.
	/// </summary>
	[System.NonSerialized]
	public static float zavodlaveupgrade;
	[System.NonSerialized]
	public static float zavodlaveupgrade2;
	[System.NonSerialized]
	public static float zavodlaveupgrade3;
	[System.NonSerialized]
	public static float zavodlaveupgrade4;
	[System.NonSerialized]
	public static float zavodlaveupgrade5;
	/// <summary>
	/// The order matters here. The cost fields must be assigned before they are copied into the
	/// statics and summed; reading them earlier would pick up inspector or default values.
	/// </summary>
	public virtual void Start () {
		if (lv7) {
			startmoney = 40;
		}
		if (lv8) {
			startmoney = 240;
		}
		if (lv9) {
			startmoney = 80;
		}
		if (lv11) {
			startmoney = 100;
		}
		if (lv14) {
			startmoney = 180;
		}
		// A default balance of 20 applies when no level flag is set.
		if ((!lv7) && (!lv8) && (!lv9) && (!lv11) && (!lv14)) {
			startmoney = 20;
		}
		x = 225.87f;
		y = 15.81f;
		xsc = 100;
		ysc = 100;
		costpulemet = 10;
		costpulemetupgrade = 20;
		costpulemetupgrade2 = 30;
		costpulemetupgrade3 = 40;
		costpulemetupgrade4 = 50;
		costpulemetupgrade5 = 60;
		costprotank = 20;
		costprotankupgrade = 40;
		costprotankupgrade2 = 60;
		costprotankupgrade3 = 80;
		costprotankupgrade4 = 100;
		costprotankupgrade5 = 120;
		costrocket = 30;
		costrocketupgrade = 60;
		costrocketupgrade2 = 90;
		costrocketupgrade3 = 120;
		costrocketupgrade4 = 150;
		costrocketupgrade5 = 180;
		costplazma = 40;
		costplazmaupgrade = 80;
		costplazmaupgrade2 = 120;
		costplazmaupgrade3 = 160;
		costplazmaupgrade4 = 200;
		costplazmaupgrade5 = 240;
		costzavodlave = 150;
		costzavodlaveupgrade = 300;
		costzavodlaveupgrade2 = 450;
		costzavodlaveupgrade3 = 600;
		costzavodlaveupgrade4 = 750;
		costzavodlaveupgrade5 = 900;
		// startmoney is an int and is widened to float here. The balance left from any earlier
		// scene is replaced.
		money = startmoney;
		pulemetcost = costpulemet;
		protankcost = costprotank;
		rocketcost = costrocket;
		plazmacost = costplazma;
		pulemetupgrade = costpulemetupgrade;
		protankupgrade = costprotankupgrade;
		rocketupgrade = costrocketupgrade;
		plazmaupgrade = costplazmaupgrade;
		pulemetupgrade2 = costpulemetupgrade2;
		protankupgrade2 = costprotankupgrade2;
		rocketupgrade2 = costrocketupgrade2;
		plazmaupgrade2 = costplazmaupgrade2;
		pulemetupgrade3 = costpulemetupgrade3;
		protankupgrade3 = costprotankupgrade3;
		rocketupgrade3 = costrocketupgrade3;
		plazmaupgrade3 = costplazmaupgrade3;
		pulemetupgrade4 = costpulemetupgrade4;
		protankupgrade4 = costprotankupgrade4;
		rocketupgrade4 = costrocketupgrade4;
		plazmaupgrade4 = costplazmaupgrade4;
		pulemetupgrade5 = costpulemetupgrade5;
		protankupgrade5 = costprotankupgrade5;
		rocketupgrade5 = costrocketupgrade5;
		plazmaupgrade5 = costplazmaupgrade5;
		zavodlave = costzavodlave;
		zavodlaveupgrade = costzavodlaveupgrade;
		zavodlaveupgrade2 = costzavodlaveupgrade2;
		zavodlaveupgrade3 = costzavodlaveupgrade3;
		zavodlaveupgrade4 = costzavodlaveupgrade4;
		zavodlaveupgrade5 = costzavodlaveupgrade5;
		// Each total repeats the previous one's terms plus one more tier, for example protank: 20,
		// 60, 120, 200, 300, 420. Changing a tier price changes every later total of that type,
		// because each sum is recomputed from the fields.
		summapulemet = costpulemet;
		summapulemetupgrade = costpulemet + costpulemetupgrade;
		summapulemetupgrade2 = costpulemet + costpulemetupgrade + costpulemetupgrade2;
		summapulemetupgrade3 = costpulemet + costpulemetupgrade + costpulemetupgrade2 + costpulemetupgrade3;
		summapulemetupgrade4 = costpulemet + costpulemetupgrade + costpulemetupgrade2 + costpulemetupgrade3 + costpulemetupgrade4;
		summapulemetupgrade5 = costpulemet + costpulemetupgrade + costpulemetupgrade2 + costpulemetupgrade3 + costpulemetupgrade4 + costpulemetupgrade5;
		summaprotank = costprotank;
		summaprotankupgrade = costprotank + costprotankupgrade;
		summaprotankupgrade2 = costprotank + costprotankupgrade + costprotankupgrade2;
		summaprotankupgrade3 = costprotank + costprotankupgrade + costprotankupgrade2 + costprotankupgrade3;
		summaprotankupgrade4 = costprotank + costprotankupgrade + costprotankupgrade2 + costprotankupgrade3 + costprotankupgrade4;
		summaprotankupgrade5 = costprotank + costprotankupgrade + costprotankupgrade2 + costprotankupgrade3 + costprotankupgrade4 + costprotankupgrade5;
		summarocket = costrocket;
		summarocketupgrade = costrocket + costrocketupgrade;
		summarocketupgrade2 = costrocket + costrocketupgrade + costrocketupgrade2;
		summarocketupgrade3 = costrocket + costrocketupgrade + costrocketupgrade2 + costrocketupgrade3;
		summarocketupgrade4 = costrocket + costrocketupgrade + costrocketupgrade2 + costrocketupgrade3 + costrocketupgrade4;
		summarocketupgrade5 = costrocket + costrocketupgrade + costrocketupgrade2 + costrocketupgrade3 + costrocketupgrade4 + costrocketupgrade5;
		summaplazma = costplazma;
		summaplazmaupgrade = costplazma + costplazmaupgrade;
		summaplazmaupgrade2 = costplazma + costplazmaupgrade + costplazmaupgrade2;
		summaplazmaupgrade3 = costplazma + costplazmaupgrade + costplazmaupgrade2 + costplazmaupgrade3;
		summaplazmaupgrade4 = costplazma + costplazmaupgrade + costplazmaupgrade2 + costplazmaupgrade3 + costplazmaupgrade4;
		summaplazmaupgrade5 = costplazma + costplazmaupgrade + costplazmaupgrade2 + costplazmaupgrade3 + costplazmaupgrade4 + costplazmaupgrade5;
		// Zavod totals follow the same pattern: 150, 450, 900, 1500, 2250, 3150.
		summazavod = costzavodlave;
		summazavodupgrade = costzavodlave + costzavodlaveupgrade;
		summazavodupgrade2 = costzavodlave + costzavodlaveupgrade + costzavodlaveupgrade2;
		summazavodupgrade3 = costzavodlave + costzavodlaveupgrade + costzavodlaveupgrade2 + costzavodlaveupgrade3;
		summazavodupgrade4 = costzavodlave + costzavodlaveupgrade + costzavodlaveupgrade2 + costzavodlaveupgrade3 + costzavodlaveupgrade4;
		summazavodupgrade5 = costzavodlave + costzavodlaveupgrade + costzavodlaveupgrade2 + costzavodlaveupgrade3 + costzavodlaveupgrade4 + costzavodlaveupgrade5;
	}
	public virtual void Update () {
	}
	public virtual void OnGUI () {
		GUI.skin = guiskin;
		// The float balance is joined with default formatting, so a balance of 40 shows as "$ 40"
		// and a fractional balance shows its decimals.
		GUI.Label(new Rect(x,y,xsc,ysc),"$ " + money);
	}
}
