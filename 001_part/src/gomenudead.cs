/*
 * Shows the death menu only while CharacterAnimation.hp is 0 or less, checked every frame; Start
 * hides it.
 */
using System;
using UnityEngine;

[Serializable]
public class gomenudead : MonoBehaviour
{
    public menudead dead;
    public Menu menu;

    public virtual void Start()
    {
        menu = (Menu)GetComponent(typeof(Menu));
        dead = (menudead)GetComponent(typeof(menudead));
        dead.enabled = false;
    }

    public virtual void Update()
    {
        if (CharacterAnimation.hp > 0)
            dead.enabled = false;
        if (CharacterAnimation.hp <= 0)
            dead.enabled = true;
        // Checked last, so an open pause menu always hides the death menu.
        if (menu.enabled)
            dead.enabled = false;
    }

    public virtual void Main()
    {
    }
}
