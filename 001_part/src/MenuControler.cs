/*
 * Sets the starting menu state. Start looks up seven menu components on the same GameObject,
 * switching GoHealthmenu, GoGunsmenu, GoMenu and MAINMenu on, and Healthmenu, Gunsmenu and Menu
 * off.
 */
using System;
using UnityEngine;

[Serializable]
public class MenuControler : MonoBehaviour
{
    private GoHealthmenu gohpmenu;

    private Healthmenu hpmenu;

    private MAINMenu mmenu;

    private GoGunsmenu gogunmenu;

    private Gunsmenu gunmenu;

    private GoMenu gomenu;

    private Menu menu;

    public virtual void Start()
    {
        gohpmenu = (GoHealthmenu)GetComponent(typeof(GoHealthmenu));
        hpmenu = (Healthmenu)GetComponent(typeof(Healthmenu));
        mmenu = (MAINMenu)GetComponent(typeof(MAINMenu));
        gogunmenu = (GoGunsmenu)GetComponent(typeof(GoGunsmenu));
        gunmenu = (Gunsmenu)GetComponent(typeof(Gunsmenu));
        gomenu = (GoMenu)GetComponent(typeof(GoMenu));
        menu = (Menu)GetComponent(typeof(Menu));
        // GetComponent yields null when a component is absent, so all seven must sit on this
        // GameObject or these assignments throw.
        gohpmenu.enabled = true;
        hpmenu.enabled = false;
        mmenu.enabled = true;
        gogunmenu.enabled = true;
        gunmenu.enabled = false;
        gomenu.enabled = true;
        menu.enabled = false;
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}
