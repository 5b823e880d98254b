/*
 * Switches between the cam1 object and the cam3 camera with one Camera button, shown only while
 * time runs at scale 1. knopka1 and knopka2 always hold opposite values, so only one of the two
 * buttons at the same spot is drawn per pass.
 */
using System;
using UnityEngine;

[Serializable]
public class camera : MonoBehaviour
{
    public GameObject cam1;
    public Camera cam3;
    private bool knopka1;
    private bool knopka2;
    private MAINMenu menu;

    public virtual void Start()
    {
        menu = (MAINMenu)GetComponent(typeof(MAINMenu));
        cam1.active = false;
        cam3.camera.enabled = true;
        knopka1 = false;
        knopka2 = true;
    }

    public virtual void Update()
    {
        // While cam1 is active, cam3 follows the vozvrat flag of the MAINMenu on this object;
        // otherwise cam3 stays enabled.
        if (cam1.active && menu.vozvrat)
            cam3.camera.enabled = true;

        if (cam1.active && !menu.vozvrat)
            cam3.camera.enabled = false;

        if (!knopka1 && menu.vozvrat)
            cam3.camera.enabled = true;

        if (!knopka1 && !menu.vozvrat)
            cam3.camera.enabled = true;
    }

    public virtual void OnGUI()
    {
        if (Time.timeScale == 1 && knopka1 && GUI.Button(new Rect(150, 80, 60, 40), "Camera"))
        {
            cam1.active = false;
            cam3.camera.enabled = true;
            knopka1 = false;
            knopka2 = true;
        }

        if (Time.timeScale == 1 && knopka2 && GUI.Button(new Rect(150, 80, 60, 40), "Camera"))
        {
            cam1.active = true;
            cam3.camera.enabled = false;
            knopka1 = true;
            knopka2 = false;
        }
    }

    public virtual void Main()
    {
    }
}
