/*
 * Counts touches that have just begun whenever something enters this object's trigger, and draws
 * the running total on screen.
 */
using UnityEngine;

[System.Serializable]
public class touchcontrol : MonoBehaviour
{
    public int count3 = 0;
    public touchcontrol()
    {
    }

    public virtual void Start()
    {
    }
    public virtual void Update()
    {
    }

    public virtual void OnTriggerEnter()
    {
        // Each touch in its Began phase this frame adds one to count3; with no touches, count3
        // stays unchanged.
        for (var i = 0; i < Input.touchCount; i += 1)
        {
            if (Input.GetTouch(i).phase == TouchPhase.Began)
            {
                this.count3 += 1;
            }

        }

    }

    public virtual void OnGUI()
    {
        GUI.Label(new Rect(200, 300, 150, 100), "Count3 = " + this.count3);
    }

    public virtual void Main()
    {
    }
}
