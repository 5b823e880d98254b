/*
 * Tracks one Sphere-tagged object inside this trigger in a static field that every zona shares.
 */
using UnityEngine;

[System.Serializable]
public class zona : MonoBehaviour
{
    [System.NonSerialized]
    public static GameObject enemy;
    public zona()
    {
    }

    public virtual void Start()
    {
    }
    public virtual void Update()
    {
    }

    public virtual void OnTriggerStay(Collider other)
    {
        // The first Sphere found is kept until enemy is cleared.
        if (other.gameObject.CompareTag("Sphere") && zona.enemy == null)
        {
            zona.enemy = other.gameObject;
        }

    }

    public virtual void OnTriggerExit(Collider other)
    {
        // Any exiting collider clears enemy, whether or not it is tagged Sphere.
        zona.enemy = null;
    }

    public virtual void Main()
    {
    }
}
