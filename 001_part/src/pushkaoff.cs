/*
 * Switches off the turret AI on this object and the attack script on it or a child once
 * ControlGenerator.hp is zero or below.
 */
using System;
using UnityEngine;

[Serializable]
public class pushkaoff : MonoBehaviour
{
    public PushkaAI ai;
    public PushkaAttack atack;

    public virtual void Start()
    {
        ai = (PushkaAI)GetComponent(typeof(PushkaAI));
        atack = (PushkaAttack)GetComponentInChildren(typeof(PushkaAttack));
    }

    public virtual void Update()
    {
        if (!(ControlGenerator.hp > 0))
        {
            ai.enabled = false;
            atack.enabled = false;
        }
    }

    public virtual void Main()
    {
    }
}
