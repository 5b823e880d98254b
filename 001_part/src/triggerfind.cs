/*
 * Destroys every object that enters or leaves this trigger, with no tag or type check.
 */
using System;
using UnityEngine;

[Serializable]
public class triggerfind : MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
    }

    public virtual void OnTriggerEnter(Collider other)
    {
        UnityEngine.Object.Destroy(other.gameObject);
    }

    public virtual void OnTriggerExit(Collider other)
    {
        UnityEngine.Object.Destroy(other.gameObject);
    }

    public virtual void Main()
    {
    }
}
