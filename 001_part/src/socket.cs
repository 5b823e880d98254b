/*
 * Fires a projectile from a Socket button at most once per ten-second charge, moving at 40 units
 * per second along this object's forward direction.
 */
using System;
using UnityEngine;

[Serializable]
public class socket : MonoBehaviour
{
    public float timer;
    public bool knopka;
    public Rigidbody projectile;

    public virtual void Start()
    {
        knopka = false;
    }

    public virtual void Update()
    {
        timer += Time.deltaTime;

        // While charged, the timer is held at 0, so a new charge starts only after firing.
        if (knopka)
            timer = 0;

        if (!(timer < 10f))
        {
            knopka = true;
            timer = 0;
        }
    }

    public virtual void OnGUI()
    {
        if (GUI.Button(new Rect(200, 100, 50, 50), "Socket") && knopka)
        {
            knopka = false;
            Rigidbody clone = null;
            clone = UnityEngine.Object.Instantiate(projectile, transform.position, transform.rotation) as Rigidbody;
            clone.velocity = transform.TransformDirection(Vector3.forward * 40);
        }
    }

    public virtual void Main()
    {
    }
}
