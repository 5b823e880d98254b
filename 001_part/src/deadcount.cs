/*
 * Shows the shared static dead counter as an on-screen label and resets it to zero when this
 * component starts.
 */
using System;
using UnityEngine;

[Serializable]
public class deadcount : MonoBehaviour
{
    [NonSerialized]
    public static int dead;

    public virtual void Start()
    {
        dead = 0;
    }

    public virtual void Update()
    {
    }

    public virtual void OnGUI()
    {
        GUI.Label(new Rect(100, 200, 100, 100), "DEAD " + dead.ToString());
    }

    public virtual void Main()
    {
    }
}
