/*
 * Draws a pause menu with the assigned skin while the shared onmenu1.vozvrat flag is false. Resume
 * restores normal time and sets that flag, which hides the menu on the next GUI pass, while
 * Restart and Menu load scenes by name.
 */
using System;
using UnityEngine;

[Serializable]
public class Menutd1 : MonoBehaviour
{
    public GUISkin guiskin;

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
    }

    public virtual void OnGUI()
    {
        GUI.skin = guiskin;

        if (!onmenu1.vozvrat)
        {
            // Resume is offered only when speed.hp is exactly 1; the buttons stack at one, two and
            // three sixths of screen height.
            if (speed.hp == 1)
                if (GUI.Button(new Rect(Screen.width / 2 - Screen.width / 17, Screen.height / 6, Screen.width / 10, Screen.height / 10), "Resume"))
                {
                    Time.timeScale = 1;
                    onmenu1.vozvrat = true;
                }

            if (GUI.Button(new Rect(Screen.width / 2 - Screen.width / 17, Screen.height / 6 + Screen.height / 6, Screen.width / 10, Screen.height / 10), "Restart"))
                Application.LoadLevel("bonus");

            if (GUI.Button(new Rect(Screen.width / 2 - Screen.width / 17, Screen.height / 6 + Screen.height / 6 + Screen.height / 6, Screen.width / 10, Screen.height / 10), "Menu"))
                Application.LoadLevel("menu");
        }
    }

    public virtual void Main()
    {
    }
}
