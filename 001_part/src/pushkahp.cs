/*
 * Gives a turret its own health and destroys it, leaving the dead prefab, in the first Update
 * after hp falls to zero or below. The three damage amounts are static and shared by every turret.
 */
using System;
using UnityEngine;

[Serializable]
public class pushkahp : MonoBehaviour
{
    [NonSerialized]
    public static float damage = 3.5f;

    [NonSerialized]
    public static float gundamage = 15;

    [NonSerialized]
    public static float gunaliendamage = 30;
    public float hp;
    public float money;
    public GameObject dead;

    public pushkahp()
    {
        // Defaults used until the inspector sets other values.
        hp = 50;
        money = 5f;
    }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        if (!(hp > 0))
        {
            UnityEngine.Object.Instantiate(this.dead, transform.position, transform.rotation);
            UnityEngine.Object.Destroy(gameObject);
        }
    }

    /// <summary>
    /// The tag of the object that hit picks one damage, and the hit pays money once.
    /// </summary>
    public virtual void OnCollisionEnter(Collision collision)
    {
        // With the defaults, four Deadgun hits take 50 hp to -10, and each hit adds 5 to
        // Money.startmoney.
        if (collision.gameObject.CompareTag("Dead"))
        {
            hp -= damage;
            Money.startmoney += money;
        }

        if (collision.gameObject.CompareTag("Deadgun"))
        {
            hp -= gundamage;
            Money.startmoney += money;
        }

        if (collision.gameObject.CompareTag("Deadalien"))
        {
            hp -= gunaliendamage;
            Money.startmoney += money;
        }
    }

    public virtual void Main()
    {
    }
}
