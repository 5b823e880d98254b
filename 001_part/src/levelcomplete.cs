/*
 * Ends the level when the player enters this trigger: time freezes and the level-complete menu on
 * this object replaces the main menu.
 */
using System;
using UnityEngine;

[Serializable]
public class levelcomplete : MonoBehaviour
{
    public menulevelcomplete menulevel;
    public MAINMenu mainmenu;

    public virtual void Start()
    {
        // Fetching from this object replaces any inspector reference, and disabling it keeps its
        // buttons hidden until the trigger fires.
        menulevel = (menulevelcomplete)GetComponent(typeof(menulevelcomplete));
        menulevel.enabled = false;
    }

    public virtual void Update()
    {
    }

    public virtual void OnTriggerEnter(Collider other)
    {
        // Only the player (RobotAttacking) entering pauses time and swaps menus.
        if (other.gameObject.CompareTag("RobotAttacking"))
        {
            Time.timeScale = 0;
            menulevel.enabled = true;
            mainmenu.enabled = false;
        }
    }

    public virtual void Main()
    {
    }
}
