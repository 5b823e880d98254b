/*
 * Decides each frame which title-screen menu is active from the statics back and enter, which
 * other menus set from their buttons. Start resets them to back true and enter 0, so the main menu
 * shows first.
 */
using System;
using UnityEngine;

[Serializable]
public class controlmenu : MonoBehaviour
{
    public MAINMenu mainmenu;

    public levelmenu level;

    public options option;

    public modemenu mode;

    [NonSerialized]
    public static bool back;

    [NonSerialized]
    public static int enter;

    public virtual void Start()
    {
        mainmenu = (MAINMenu)GetComponent(typeof(MAINMenu));
        level = (levelmenu)GetComponent(typeof(levelmenu));
        option = (options)GetComponent(typeof(options));
        mode = (modemenu)GetComponent(typeof(modemenu));
        back = true;
        enter = 0;
    }

    public virtual void Update()
    {
        if (option.enabled)
            mode.enabled = false;
        if (MAINMenu.vozvrat2)
        {
            mainmenu.enabled = true;
            option.enabled = false;
        }

        // Later blocks overwrite earlier ones in the same frame. Example: with back false and
        // enter 1, the main menu goes off and mode on, then the enter 1 block shows the level list
        // and turns mode off again.
        if (back)
        {
            mainmenu.enabled = true;
            mode.enabled = false;
        }

        if (!back)
        {
            mainmenu.enabled = false;
            mode.enabled = true;
        }

        if (enter == 0)
            level.enabled = false;
        if (enter == 1)
        {
            level.enabled = true;
            mode.enabled = false;
        }

        if (enter == 2)
        {
            level.enabled = false;
            mode.enabled = true;
        }
    }

    public virtual void Main()
    {
    }
}
