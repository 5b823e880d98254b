/*
 * Keeps the player's position in PlayerPrefs. Start restores it through loadstuff, and pressing K
 * in Update stores the current x, y and z through savestuff.
 */
using System;
using UnityEngine;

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
        loadstuff();
    }

    public virtual void Update()
    {
        PlayerX = PlayerPosition.transform.position.x;
        PlayerX = PlayerPosition.transform.position.y;
        PlayerX = PlayerPosition.transform.position.z;
        // saved is a one-shot latch: after the first K press it stays 1, so later presses do
        // nothing until loadstuff runs again and resets it to 0.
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

    public virtual void loadstuff()
    {
        saved = 0;
        // Transform.position returns a copy, so the axes are changed on a local vector and then
        // written back.
        Vector3 position = PlayerPosition.transform.position;
        // GetFloat returns 0 for a missing key, so before any save the player is moved to (0, 0,
        // 0).
        position.x = PlayerPrefs.GetFloat("PlayerX");
        position.y = PlayerPrefs.GetFloat("PlayerY");
        position.z = PlayerPrefs.GetFloat("PlayerZ");
        PlayerPosition.transform.position = position;
    }

    public virtual void Main()
    {
    }
}
