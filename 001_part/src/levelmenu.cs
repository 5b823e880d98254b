/*
 * Level select screen drawn with immediate-mode GUI. Level 1 is always offered, and level N from 2
 * to 15 appears only once the saved PlayerPrefs integer LevelSave is at least N. Clicking a level
 * opens the "loading" scene with exactly one static loading.levelN flag set for that scene to
 * read. While a MAINMenutd on the same GameObject reports onlevel, Update keeps it disabled, so
 * only this list is drawn. Back hands control back by clearing onlevel and setting
 * controlmenu.enter to 0.
 */
using System;
using UnityEngine;

[Serializable]
public class levelmenu : MonoBehaviour
{
    /// <summary>
    /// Skin applied to every control this OnGUI draws; if it is left null, Unity's default skin is
    /// used.
    /// </summary>
    public GUISkin guiskin;

    /// <summary>
    /// Found in Start and may stay null in scenes without a MAINMenutd, so every use is
    /// null-checked.
    /// </summary>
    public MAINMenutd mainmenu;

    public GameObject obj;

    public levelmenu aw;

    [NonSerialized]
    public static int access;

    public virtual void Start()
    {
        // GetComponent looks only on this GameObject; a missing MAINMenutd leaves the field null
        // rather than failing here.
        mainmenu = (MAINMenutd)GetComponent(typeof(MAINMenutd));
        // Resets the static loading.restart to 0 each time this component starts, so a value
        // copied in by Menu's Restart button does not carry into a new level choice.
        loading.restart = 0;
    }

    public virtual void Update()
    {
        // Runs every frame, so the main menu stays off even if something re-enables it while
        // onlevel is still true.
        if (mainmenu != null && mainmenu.onlevel)
            mainmenu.enabled = false;
    }

    public virtual void OnGUI()
    {
        // Set at the start of each OnGUI call, before any button is drawn, so the skin covers all
        // of them.
        GUI.skin = guiskin;
        // Positions use integer units: x is a multiple of Screen.width / 16 and y of Screen.height
        // / 12, and each button is Screen.width / 10 by Screen.height / 10. At 1920 x 1080 a unit
        // is 120 by 90 px, so level 1 sits at (360, 180) and is 192 by 108 px. Division truncates
        // first: at 1366 wide the unit is 85, not 85.375, so 3 units give 255.
        if (GUI.Button(new Rect(Screen.width / 16 + Screen.width / 16 + Screen.width / 16, Screen.height / 12 + Screen.height / 12, Screen.width / 10, Screen.height / 10), "level 1"))
        {
            // The flags are statics, so values written here are still there once the loading scene
            // runs. Every flag but level1 is cleared, so a flag left true by an earlier choice
            // does not stay set.
            Application.LoadLevel("loading");
            loading.level1 = true;
            loading.level2 = false;
            loading.level3 = false;
            loading.level4 = false;
            loading.level5 = false;
            loading.level6 = false;
            loading.level7 = false;
            loading.level8 = false;
            loading.level9 = false;
            loading.level10 = false;
            loading.level11 = false;
            loading.level12 = false;
            loading.level13 = false;
            loading.level14 = false;
            loading.level15 = false;
            loading.deadlevel = false;
        }

        // GetInt returns 0 when LevelSave was never stored, so on a fresh install only level 1 is
        // offered. Example: LevelSave 4 shows levels 1 to 4 and hides 5 to 15.
        if (PlayerPrefs.GetInt("LevelSave") >= 2)
        {
            // Row 1 holds levels 1 to 5 at x = 3, 5, 7, 9 and 11 units and y = 2 units. Two units
            // per column leave a gap: at 1920 wide the columns are 240 px apart and the buttons
            // 192 px wide, leaving 48 px between them.
            if (GUI.Button(new Rect(Screen.width / 16 + Screen.width / 16 + Screen.width / 16 + Screen.width / 16 + Screen.width / 16, Screen.height / 12 + Screen.height / 12, Screen.width / 10, Screen.height / 10), "level 2"))
            {
                Application.LoadLevel("loading");
                loading.level1 = false;
                // Every level button follows the same pattern: its own flag is true and every
                // other levelN flag and deadlevel are false, so the loading scene sees a single
                // choice.
                loading.level2 = true;
                loading.level3 = false;
                loading.level4 = false;
                loading.level5 = false;
                loading.level6 = false;
                loading.level7 = false;
                loading.level8 = false;
                loading.level9 = false;
                loading.level10 = false;
                loading.level11 = false;
                loading.level12 = false;
                loading.level13 = false;
                loading.level14 = false;
                loading.level15 = false;
                loading.deadlevel = false;
            }
        }

        if (PlayerPrefs.GetInt("LevelSave") >= 3)
        {
            // Level 3 sits at x = 7 units; at 1280 x 720 a unit is 80 by 60, giving (560, 120).
            if (GUI.Button(new Rect(Screen.width / 16 + Screen.width / 16 + Screen.width / 16 + Screen.width / 16 + Screen.width / 16 + Screen.width / 16 + Screen.width / 16, Screen.height / 12 + Screen.height / 12, Screen.width / 10, Screen.height / 10), "level 3"))
            {
                Application.LoadLevel("loading");
                loading.level1 = false;
                loading.level2 = false;
                loading.level3 = true;
                loading.level4 = false;
                loading.level5 = false;
                loading.level6 = false;
                loading.level7 = false;
                loading.level8 = false;
                loading.level9 = false;
                loading.level10 = false;
                loading.level11 = false;
                loading.level12 = false;
                loading.level13 = false;
                loading.level14 = false;
                loading.level15 = false;
                loading.deadlevel = false;
            }
        }

        if (PlayerPrefs.GetInt("LevelSave") >= 4)
        {
            // Level 4 sits at x = 9 units and y = 2 units, which is (1080, 180) at 1920 x 1080.
            if (GUI.Button(new Rect(Screen.width / 16 + Screen.width / 16 + Screen.width / 16 + Screen.width / 16 + Screen.width / 16 + Screen.width / 16 + Screen.width / 16 + Screen.width / 16 + Screen.width / 16, Screen.height / 12 + Screen.height / 12, Screen.width / 10, Screen.height / 10), "level 4"))
            {
                Application.LoadLevel("loading");
                loading.level1 = false;
                loading.level2 = false;
                loading.level3 = false;
                loading.level4 = true;
                loading.level5 = false;
                loading.level6 = false;
                loading.level7 = false;
                loading.level8 = false;
                loading.level9 = false;
                loading.level10 = false;
                loading.level11 = false;
                loading.level12 = false;
                loading.level13 = false;
                loading.level14 = false;
                loading.level15 = false;
                loading.deadlevel = false;
            }
        }

        if (PlayerPrefs.GetInt("LevelSave") >= 5)
        {
            // Level 5 ends row 1 at 11 units; at 1920 wide it starts at 1320 and its right edge is
            // 1320 + 192 = 1512.
            if (GUI.Button(new Rect(Screen.width / 16 + Screen.width / 16 + Screen.width / 16 + Screen.width / 16 + Screen.width / 16 + Screen.width / 16 + Screen.width / 16 + Screen.width / 16 + Screen.width / 16 + Screen.width / 16 + Screen.width / 16, Screen.height / 12 + Screen.height / 12, Screen.width / 10, Screen.height / 10), "level 5"))
            {
                Application.LoadLevel("loading");
                loading.level1 = false;
                loading.level2 = false;
                loading.level3 = false;
                loading.level4 = false;
                loading.level5 = true;
                loading.level6 = false;
                loading.level7 = false;
                loading.level8 = false;
                loading.level9 = false;
                loading.level10 = false;
                loading.level11 = false;
                loading.level12 = false;
                loading.level13 = false;
                loading.level14 = false;
                loading.level15 = false;
                loading.deadlevel = false;
            }
        }

        // Needs a LevelSave of 6 or more. The check runs again on every OnGUI call, so a newly
        // stored value shows the button without reloading the scene.
        if (PlayerPrefs.GetInt("LevelSave") >= 6)
        {
            // Row 2 (levels 6 to 10) repeats the row 1 columns at y = 4 units. At 1080 high that
            // is 360, which is 180 px below row 1, with buttons 108 px tall.
            if (GUI.Button(new Rect(Screen.width / 16 + Screen.width / 16 + Screen.width / 16, Screen.height / 12 + Screen.height / 12 + Screen.height / 12 + Screen.height / 12, Screen.width / 10, Screen.height / 10), "level 6"))
            {
                Application.LoadLevel("loading");
                loading.level1 = false;
                loading.level2 = false;
                loading.level3 = false;
                loading.level4 = false;
                loading.level5 = false;
                loading.level6 = true;
                loading.level7 = false;
                loading.level8 = false;
                loading.level9 = false;
                loading.level10 = false;
                loading.level11 = false;
                loading.level12 = false;
                loading.level13 = false;
                loading.level14 = false;
                loading.level15 = false;
                loading.deadlevel = false;
            }
        }

        if (PlayerPrefs.GetInt("LevelSave") >= 7)
        {
            // Level 7 sits at (5, 4) units, which is (600, 360) at 1920 x 1080.
            if (GUI.Button(new Rect(Screen.width / 16 + Screen.width / 16 + Screen.width / 16 + Screen.width / 16 + Screen.width / 16, Screen.height / 12 + Screen.height / 12 + Screen.height / 12 + Screen.height / 12, Screen.width / 10, Screen.height / 10), "level 7"))
            {
                Application.LoadLevel("loading");
                loading.level1 = false;
                loading.level2 = false;
                loading.level3 = false;
                loading.level4 = false;
                loading.level5 = false;
                loading.level6 = false;
                loading.level7 = true;
                loading.level8 = false;
                loading.level9 = false;
                loading.level10 = false;
                loading.level11 = false;
                loading.level12 = false;
                loading.level13 = false;
                loading.level14 = false;
                loading.level15 = false;
                loading.deadlevel = false;
            }
        }

        if (PlayerPrefs.GetInt("LevelSave") >= 8)
        {
            // Level 8 sits at (7, 4) units. At 800 x 600 the units are 50 by 50, giving (350, 200)
            // and an 80 by 60 button.
            if (GUI.Button(new Rect(Screen.width / 16 + Screen.width / 16 + Screen.width / 16 + Screen.width / 16 + Screen.width / 16 + Screen.width / 16 + Screen.width / 16, Screen.height / 12 + Screen.height / 12 + Screen.height / 12 + Screen.height / 12, Screen.width / 10, Screen.height / 10), "level 8"))
            {
                Application.LoadLevel("loading");
                loading.level1 = false;
                loading.level2 = false;
                loading.level3 = false;
                loading.level4 = false;
                loading.level5 = false;
                loading.level6 = false;
                loading.level7 = false;
                loading.level8 = true;
                loading.level9 = false;
                loading.level10 = false;
                loading.level11 = false;
                loading.level12 = false;
                loading.level13 = false;
                loading.level14 = false;
                loading.level15 = false;
                loading.deadlevel = false;
            }
        }

        if (PlayerPrefs.GetInt("LevelSave") >= 9)
        {
            // Level 9 sits at (9, 4) units and is reached once LevelSave is 9 or higher; at 1920 x
            // 1080 it is at (1080, 360).
            if (GUI.Button(new Rect(Screen.width / 16 + Screen.width / 16 + Screen.width / 16 + Screen.width / 16 + Screen.width / 16 + Screen.width / 16 + Screen.width / 16 + Screen.width / 16 + Screen.width / 16, Screen.height / 12 + Screen.height / 12 + Screen.height / 12 + Screen.height / 12, Screen.width / 10, Screen.height / 10), "level 9"))
            {
                Application.LoadLevel("loading");
                loading.level1 = false;
                loading.level2 = false;
                loading.level3 = false;
                loading.level4 = false;
                loading.level5 = false;
                loading.level6 = false;
                loading.level7 = false;
                loading.level8 = false;
                loading.level9 = true;
                loading.level10 = false;
                loading.level11 = false;
                loading.level12 = false;
                loading.level13 = false;
                loading.level14 = false;
                loading.level15 = false;
                loading.deadlevel = false;
            }
        }

        if (PlayerPrefs.GetInt("LevelSave") >= 10)
        {
            // Level 10 ends row 2 at (11, 4) units; its left edge lines up with level 5 above and
            // level 15 below.
            if (GUI.Button(new Rect(Screen.width / 16 + Screen.width / 16 + Screen.width / 16 + Screen.width / 16 + Screen.width / 16 + Screen.width / 16 + Screen.width / 16 + Screen.width / 16 + Screen.width / 16 + Screen.width / 16 + Screen.width / 16, Screen.height / 12 + Screen.height / 12 + Screen.height / 12 + Screen.height / 12, Screen.width / 10, Screen.height / 10), "level 10"))
            {
                Application.LoadLevel("loading");
                loading.level1 = false;
                loading.level2 = false;
                loading.level3 = false;
                loading.level4 = false;
                loading.level5 = false;
                loading.level6 = false;
                loading.level7 = false;
                loading.level8 = false;
                loading.level9 = false;
                loading.level10 = true;
                loading.level11 = false;
                loading.level12 = false;
                loading.level13 = false;
                loading.level14 = false;
                loading.level15 = false;
                loading.deadlevel = false;
            }
        }

        if (PlayerPrefs.GetInt("LevelSave") >= 11)
        {
            // Row 3 (levels 11 to 15) uses y = 6 units, half the screen height: 540 at 1080 high,
            // or 360 at 720.
            if (GUI.Button(new Rect(Screen.width / 16 + Screen.width / 16 + Screen.width / 16, Screen.height / 12 + Screen.height / 12 + Screen.height / 12 + Screen.height / 12 + Screen.height / 12 + Screen.height / 12, Screen.width / 10, Screen.height / 10), "level 11"))
            {
                Application.LoadLevel("loading");
                loading.level1 = false;
                loading.level2 = false;
                loading.level3 = false;
                loading.level4 = false;
                loading.level5 = false;
                loading.level6 = false;
                loading.level7 = false;
                loading.level8 = false;
                loading.level9 = false;
                loading.level10 = false;
                loading.level11 = true;
                loading.level12 = false;
                loading.level13 = false;
                loading.level14 = false;
                loading.level15 = false;
                loading.deadlevel = false;
            }
        }
        if (PlayerPrefs.GetInt("LevelSave") >= 12)
        {
            // Level 12 sits at (5, 6) units, in the same column as levels 2 and 7; at 1920 x 1080
            // that is (600, 540).
            if (GUI.Button(new Rect(Screen.width / 16 + Screen.width / 16 + Screen.width / 16 + Screen.width / 16 + Screen.width / 16, Screen.height / 12 + Screen.height / 12 + Screen.height / 12 + Screen.height / 12 + Screen.height / 12 + Screen.height / 12, Screen.width / 10, Screen.height / 10), "level 12"))
            {
                Application.LoadLevel("loading");
                loading.level1 = false;
                loading.level2 = false;
                loading.level3 = false;
                loading.level4 = false;
                loading.level5 = false;
                loading.level6 = false;
                loading.level7 = false;
                loading.level8 = false;
                loading.level9 = false;
                loading.level10 = false;
                loading.level11 = false;
                loading.level12 = true;
                loading.level13 = false;
                loading.level14 = false;
                loading.level15 = false;
                loading.deadlevel = false;
            }
        }
        if (PlayerPrefs.GetInt("LevelSave") >= 13)
        {
            // Level 13 sits at (7, 6) units. At 1366 x 768 the units are 85 by 64, giving (595,
            // 384).
            if (GUI.Button(new Rect(Screen.width / 16 + Screen.width / 16 + Screen.width / 16 + Screen.width / 16 + Screen.width / 16 + Screen.width / 16 + Screen.width / 16, Screen.height / 12 + Screen.height / 12 + Screen.height / 12 + Screen.height / 12 + Screen.height / 12 + Screen.height / 12, Screen.width / 10, Screen.height / 10), "level 13"))
            {
                Application.LoadLevel("loading");
                loading.level1 = false;
                loading.level2 = false;
                loading.level3 = false;
                loading.level4 = false;
                loading.level5 = false;
                loading.level6 = false;
                loading.level7 = false;
                loading.level8 = false;
                loading.level9 = false;
                loading.level10 = false;
                loading.level11 = false;
                loading.level12 = false;
                loading.level13 = true;
                loading.level14 = false;
                loading.level15 = false;
                loading.deadlevel = false;
            }
        }
        if (PlayerPrefs.GetInt("LevelSave") >= 14)
        {
            // Level 14 sits at (9, 6) units, under levels 4 and 9.
            if (GUI.Button(new Rect(Screen.width / 16 + Screen.width / 16 + Screen.width / 16 + Screen.width / 16 + Screen.width / 16 + Screen.width / 16 + Screen.width / 16 + Screen.width / 16 + Screen.width / 16, Screen.height / 12 + Screen.height / 12 + Screen.height / 12 + Screen.height / 12 + Screen.height / 12 + Screen.height / 12, Screen.width / 10, Screen.height / 10), "level 14"))
            {
                Application.LoadLevel("loading");
                loading.level1 = false;
                loading.level2 = false;
                loading.level3 = false;
                loading.level4 = false;
                loading.level5 = false;
                loading.level6 = false;
                loading.level7 = false;
                loading.level8 = false;
                loading.level9 = false;
                loading.level10 = false;
                loading.level11 = false;
                loading.level12 = false;
                loading.level13 = false;
                loading.level14 = true;
                loading.level15 = false;
                loading.deadlevel = false;
            }
        }
        // A LevelSave of 15 or more unlocks the last button; larger stored values add nothing,
        // since no check goes past 15.
        if (PlayerPrefs.GetInt("LevelSave") >= 15)
        {
            // Level 15 sits at (11, 6) units, the bottom right of the grid: (1320, 540) at 1920 x
            // 1080, with its bottom edge at 648.
            if (GUI.Button(new Rect(Screen.width / 16 + Screen.width / 16 + Screen.width / 16 + Screen.width / 16 + Screen.width / 16 + Screen.width / 16 + Screen.width / 16 + Screen.width / 16 + Screen.width / 16 + Screen.width / 16 + Screen.width / 16, Screen.height / 12 + Screen.height / 12 + Screen.height / 12 + Screen.height / 12 + Screen.height / 12 + Screen.height / 12, Screen.width / 10, Screen.height / 10), "level 15"))
            {
                Application.LoadLevel("loading");
                loading.level1 = false;
                loading.level2 = false;
                loading.level3 = false;
                loading.level4 = false;
                loading.level5 = false;
                loading.level6 = false;
                loading.level7 = false;
                loading.level8 = false;
                loading.level9 = false;
                loading.level10 = false;
                loading.level11 = false;
                loading.level12 = false;
                loading.level13 = false;
                loading.level14 = false;
                loading.level15 = true;
                loading.deadlevel = false;
            }
        }

        // Back is always drawn, at (13, 10) units. At 1920 x 1080 that is (1560, 900), with its
        // right edge at 1752 and bottom edge at 1008, inside the screen.
        if (GUI.Button(new Rect(Screen.width / 16 + Screen.width / 16 + Screen.width / 16 + Screen.width / 16 + Screen.width / 16 + Screen.width / 16 + Screen.width / 16 + Screen.width / 16 + Screen.width / 16 + Screen.width / 16 + Screen.width / 16 + Screen.width / 16 + Screen.width / 16, Screen.height / 12 + Screen.height / 12 + Screen.height / 12 + Screen.height / 12 + Screen.height / 12 + Screen.height / 12 + Screen.height / 12 + Screen.height / 12 + Screen.height / 12 + Screen.height / 12, Screen.width / 10, Screen.height / 10), "Back"))
        {
            // onlevel must be cleared first, or Update switches the main menu off again on the
            // next frame. The robot shooter's title has no MAINMenutd: there controlmenu reads
            // enter 0, hides the list and keeps the mode menu on until its own Back.
            if (mainmenu != null)
            {
                mainmenu.onlevel = false;
                mainmenu.enabled = true;
            }
            controlmenu.enter = 0;
        }
    }

    public virtual void Main()
    {
    }
}
