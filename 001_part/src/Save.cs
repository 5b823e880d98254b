using System;
using UnityEngine;

/// <summary>
/// Stores the player position in PlayerPrefs on the K key and puts it back when the scene starts.
/// </summary>
[Serializable]
public class Save : MonoBehaviour
{
    public GameObject Player;

    public Transform PlayerPosition;

    public int saved;

    private float PlayerX;

    private float PlayerY;

    private float PlayerZ;

    public virtual void Start()
    {
        // This runs on every start, so the player is placed at the saved spot before the first
        // frame.
        loadstuff();
    }

    public virtual void Update()
    {
        PlayerX = PlayerPosition.transform.position.x;
        PlayerX = PlayerPosition.transform.position.y;
        PlayerX = PlayerPosition.transform.position.z;
        // GetKey stays true while the key is held, so the flag makes the save happen only once per
        // scene load.
        if (Input.GetKey(KeyCode.K) && saved == 0)
        {
            saved = 1;
            savestuff();
        }
    }

    public virtual void savestuff()
    {
        PlayerPrefs.SetFloat("PlayerX", PlayerPosition.transform.position.x);
        PlayerPrefs.SetFloat("PlayerY", PlayerPosition.transform.position.y);
        PlayerPrefs.SetFloat("PlayerZ", PlayerPosition.transform.position.z);
    }

    /// <summary>
    /// PlayerPrefs.GetFloat returns 0 for a missing key, so with no save the player goes to the
    /// world origin.
    /// </summary>
    public virtual void loadstuff()
    {
        saved = 0;
        float num;
        Vector3 vector;
        float num2;
        Vector3 vector2;
        float num3;
        Vector3 vector3;
        // Transform.position returns a copy, so each axis is changed on a local vector and then
        // written back.
        num = PlayerPrefs.GetFloat("PlayerX");
        vector = PlayerPosition.transform.position;
        vector.x = num;
        PlayerPosition.transform.position = vector;
        num2 = PlayerPrefs.GetFloat("PlayerY");
        vector2 = PlayerPosition.transform.position;
        vector2.y = num2;
        PlayerPosition.transform.position = vector2;
        num3 = PlayerPrefs.GetFloat("PlayerZ");
        vector3 = PlayerPosition.transform.position;
        vector3.z = num3;
        PlayerPosition.transform.position = vector3;
    }

    public virtual void Main()
    {
    }
}
