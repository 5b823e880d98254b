/*
 * Pause menu drawn on each GUI pass. Resume sets time scale back to 1, re-enables MAINMenu and
 * raises the static resume flag. Restart passes restart to loading and opens the "loading" scene.
 * The last two buttons open scene 0 or quit.
 */
using System;
using UnityEngine;

[Serializable]
public class Menu : MonoBehaviour
{
    public MAINMenu mmenu;

    [NonSerialized]
    public static bool resume;

    [NonSerialized]
    public static int restart;

    public menudead dead;

    public virtual void Start()
    {
        mmenu = (MAINMenu)GetComponent(typeof(MAINMenu));
        resume = false;
        dead = (menudead)GetComponent(typeof(menudead));
    }

    public virtual void Update()
    {
    }

    public virtual void OnGUI()
    {
        if (GUI.Button(new Rect(450, 100, 100, 50), "Resume"))
        {
            Time.timeScale = 1;
            mmenu.enabled = true;
            resume = true;
        }

        if (GUI.Button(new Rect(450, 175, 100, 50), "Restart"))
        {
            Application.LoadLevel("loading");
            // Statics survive the scene change, so loading still sees this value after the load.
            loading.restart = restart;
        }

        if (GUI.Button(new Rect(450, 250, 100, 50), "MainMenu"))
            Application.LoadLevel(0);
        if (GUI.Button(new Rect(450, 325, 100, 50), "Quit"))
            Application.Quit();
        GUI.Label(new Rect(20, 400, 300, 80), "Restart " + restart.ToString());
    }

    public virtual void Main()
    {
    }
}
