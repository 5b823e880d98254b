/*
 * Enables the turret purchase script, found on this object or a child, only while an object tagged
 * RobotAttacking is inside this trigger. Start disables it so it stays off until the first entry.
 */
using System;
using UnityEngine;

[Serializable]
public class triggercontrolpushka : MonoBehaviour
{
    public buypushka buypushk;

    public virtual void Start()
    {
        buypushk = (buypushka)GetComponentInChildren(typeof(buypushka));
        buypushk.enabled = false;
    }

    public virtual void Update()
    {
    }

    public virtual void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag("RobotAttacking"))
            buypushk.enabled = true;
    }

    public virtual void OnTriggerExit(Collider other)
    {
        if (other.gameObject.CompareTag("RobotAttacking"))
            buypushk.enabled = false;
    }

    public virtual void Main()
    {
    }
}
