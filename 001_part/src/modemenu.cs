/*
 * Mode choice screen. Missions sets controlmenu.enter to 1, so controlmenu shows the level list.
 * DEAD Level opens the loading scene with deadlevel set, and Back re-enables MAINMenu and sets
 * controlmenu.back. Start resets loading.restart to 0.
 */
using System;
using UnityEngine;

[Serializable]
public class modemenu : MonoBehaviour
{
    public levelmenu level;

    public MAINMenu mainmenu;

    public controlmenu control;

    public virtual void Start()
    {
        level = (levelmenu)GetComponent(typeof(levelmenu));
        mainmenu = (MAINMenu)GetComponent(typeof(MAINMenu));
        control = (controlmenu)GetComponent(typeof(controlmenu));
        loading.restart = 0;
    }

    public virtual void Update()
    {
    }

    public virtual void OnGUI()
    {
        if (GUI.Button(new Rect(225, 180, 100, 50), "Missions"))
            controlmenu.enter = 1;
        if (GUI.Button(new Rect(475, 180, 100, 50), "DEAD Level"))
        {
            Application.LoadLevel("loading");
            // Only deadlevel, level1 and level2 are written here; the other level flags keep
            // whatever values they had.
            loading.deadlevel = true;
            loading.level1 = false;
            loading.level2 = false;
        }

        if (GUI.Button(new Rect(350, 325, 100, 50), "Back"))
        {
            mainmenu.enabled = true;
            controlmenu.back = true;
        }
    }

    public virtual void Main()
    {
    }
}
