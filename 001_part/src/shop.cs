/*
 * Draws the static money value as a dollar label, plus a row of Upgrade buttons. Back returns to
 * levelmenu by enabling it and disabling the shop component referenced by bn.
 */
using UnityEngine;

public class shop : MonoBehaviour {
	public GUISkin guiskin;
	public levelmenu levelmenu;
	public shop bn;
	public float xmoney;
	public float ymoney;
	public float xscalemoney;
	public float yscalemoney;
	/// <summary>
	/// Static, so every shop instance shows the same amount.
	/// </summary>
	public static float money;
	// Use this for initialization
	public virtual void Start () {
	
	}
	
	// Update is called once per frame
	public virtual void Update () {
	
	}
    public virtual void OnGUI() {
	GUI.skin=guiskin;
	GUI.Label(new Rect(xmoney, ymoney, xscalemoney, yscalemoney), "$"+money);
	if(GUI.Button(new Rect(100, 100, 100, 50), "Upgrade")){
	}
	if(GUI.Button(new Rect(250, 100, 100, 50), "Upgrade2")){
	}
	if(GUI.Button(new Rect(400, 100, 100, 50), "Upgrade3")){
	}
	if(GUI.Button(new Rect(550, 100, 100, 50), "Upgrade4")){
	}
	if(GUI.Button(new Rect(750, 400, 100, 50), "Back")){
		levelmenu.enabled=true;
		bn.enabled=false;
	}
	}
}
