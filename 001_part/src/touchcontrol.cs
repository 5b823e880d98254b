[System.Serializable]
public class touchcontrol : UnityEngine.MonoBehaviour
{
    public int count3 = new System.Int32();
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
        for (var i = 0; i < UnityEngine.Input.touchCount; i += 1)
        {
            // Counts only touches beginning in the frame a trigger entry fires; held touches add
            // nothing, and count3 is never reset.
            if (UnityEngine.Input.GetTouch(i).phase == UnityEngine.TouchPhase.Began)
            {
                this.count3 += 1;
            }

        }

    }

    public virtual void OnGUI()
    {
        UnityEngine.GUI.Label(new UnityEngine.Rect(200, 300, 150, 100), ("Count3 = " + this.count3));
    }

    public virtual void Main()
    {
    }
}
