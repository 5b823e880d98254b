/*
 * Draws the level-complete buttons. The static restart counter is handed to loading.restart for
 * the loading scene, one higher for Next level and unchanged for Restart.
 */
using System;
using UnityEngine;

[Serializable]
public class menulevelcomplete : MonoBehaviour
{
    [NonSerialized]
    public static int restart;

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
    }

    public virtual void OnGUI()
    {
        // With restart at 2, Next level passes 3; MainMenu loads build index 0 instead.
        if (GUI.Button(new Rect(450, 175, 100, 50), "Next level"))
        {
            Application.LoadLevel("loading");
            loading.restart = restart + 1;
        }

        if (GUI.Button(new Rect(250, 175, 100, 50), "Restart"))
        {
            Application.LoadLevel("loading");
            loading.restart = restart;
        }

        if (GUI.Button(new Rect(350, 175, 100, 50), "MainMenu"))
            Application.LoadLevel(0);

        GUI.Label(new Rect(20, 400, 300, 80), "Restart " + restart.ToString());
    }

    public virtual void Main()
    {
    }
}
