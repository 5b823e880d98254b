/*
 * Shows a skinned Play button that switches on the levelmenu component from the same GameObject,
 * and keeps game time running at normal speed.
 */
using UnityEngine;

[System.Serializable]
public class MAINMenutd : MonoBehaviour {
    public GUISkin guiskin;
    public levelmenu level;

    public bool vozvrat;
    public bool onlevel;

    void Start() {
        Time.timeScale = 1;
        level = (levelmenu)GetComponent(typeof(levelmenu));
        vozvrat = false;
    }

    void Update() {
        // Set every frame, so time keeps running even if another script sets timeScale to zero.
        Time.timeScale = 1;
        if (onlevel)
        {
            level.enabled = true;
        }
        if (!onlevel)
            level.enabled = false;
    }

    void OnGUI() {
        GUI.skin = guiskin;

        if (GUI.Button(new Rect(Screen.width / 2 - 50,
                Screen.height / 5 + Screen.height / 7.5f + Screen.height / 3.5f,
                Screen.width / 10,
                Screen.height / 10
                ), "Play"))
        {
            onlevel = true;
        }
    }
}
