/*
 * Death menu. While enabled, it freezes game time when hp is 0 or less and restores it otherwise,
 * and it offers Restart, MainMenu and Quit buttons at fixed pixel positions.
 */
using System;
using UnityEngine;

[Serializable]
public class menudead : MonoBehaviour
{
    public MAINMenu onemenu;

    [NonSerialized]
    public static int restart;

    public virtual void Start()
    {
        onemenu = (MAINMenu)GetComponent(typeof(MAINMenu));
    }

    public virtual void Update()
    {
        if (CharacterAnimation.hp > 0)
            Time.timeScale = 1;
        if (CharacterAnimation.hp <= 0)
            Time.timeScale = 0;
    }

    public virtual void OnGUI()
    {
        // Only opens the loading scene; the loading statics are left as they are.
        if (GUI.Button(new Rect(450, 100, 100, 50), "Restart"))
            Application.LoadLevel("loading");
        if (GUI.Button(new Rect(450, 175, 100, 50), "MainMenu"))
        {
            onemenu.enabled = true;
            // With hp back at 100, gomenudead turns this menu off on its next Update.
            CharacterAnimation.hp = 100;
            CharacterAnimation.bronia = 100;
        }

        if (GUI.Button(new Rect(450, 250, 100, 50), "Quit"))
            Application.Quit();
        GUI.Label(new Rect(20, 400, 300, 80), "Restart " + restart.ToString());
    }

    public virtual void Main()
    {
    }
}
