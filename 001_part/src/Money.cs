/*
 * Holds a single static money balance shared by every script. Enemy scripts add to it when hit,
 * and this object's own collisions with Money pickups add to it as well. Start sets it to 40000,
 * and OnGUI shows it while either menu is enabled.
 */
using System;using UnityEngine;


[Serializable]
public class Money : MonoBehaviour{

  public Healthmenu  hpmenu;
  public Gunsmenu  gunmenu;
  public GameObject  object1;
  public GameObject  object2;
  public GameObject  object3;
  public GameObject  object4;
  public GameObject  object5;
  public GameObject  object6;
  public GameObject  object7;
  public GameObject  object8;
  public GameObject  object9;
  public GameObject  object10;
  public  static  float  startmoney;
  public  float  workmoney;
	// Use this for initialization
	 public virtual void  Start (){
		// Runs on each Start, so any money earned before is reset.
		startmoney = 40000;
		hpmenu = (Healthmenu)this.GetComponentInChildren(typeof(Healthmenu));
		gunmenu = (Gunsmenu)this.GetComponentInChildren(typeof(Gunsmenu));
	}
	 public virtual  void  OnCollisionEnter ( Collision collision ){
			// Money pickups are recognised by rigidbody mass 1.5 and their Money tag.
			if (collision.rigidbody != null && collision.rigidbody.mass==1.5f)
			if (collision.gameObject.CompareTag("Money"))
			startmoney += workmoney;
			return;
		}
		 public virtual  void  Update (){
			return;
		}
		 public virtual  void  OnGUI (){
		// Both menus draw the same label in the same rectangle, so with both menus on it is drawn
		// twice in place.
		if(hpmenu.enabled)
		GUI.Label (new Rect(0,400,200,40), "$" + startmoney); // инвентарь
		if(gunmenu.enabled)
		GUI.Label (new Rect(0,400,200,40), "$" + startmoney); // инвентарь
			return;
		}
	 public virtual  void  Main (){
	}
}
