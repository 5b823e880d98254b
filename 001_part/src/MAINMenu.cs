/*
 * Draws the main menu's three buttons and switches sibling components on the same GameObject in
 * response: Play clears the static controlmenu.back flag, Options enables the options component,
 * and Quit exits the application.
 */
using UnityEngine;

[System.Serializable]
public class MAINMenu : MonoBehaviour {
    public levelmenu level;
    public modemenu mode;

    [System.NonSerialized]
    public bool vozvrat;
    [System.NonSerialized]
    public static bool vozvrat2;
    public options option;

    void Start() {
        mode = (modemenu)GetComponent(typeof(modemenu));
        level = (levelmenu)GetComponent(typeof(levelmenu));
        option = (options)GetComponent(typeof(options));
        vozvrat = false;
        vozvrat2 = false;
    }

    void Update() {
        // Runs every frame, so the modemenu component stays disabled whatever else enables it.
        mode.enabled = false;
    }

    void OnGUI() {
        if (GUI.Button(new Rect(350, 100, 100, 50), "Play"))
            controlmenu.back = false;

        if (GUI.Button(new Rect(350, 200, 100, 50), "Options"))
        {
            option.enabled = true;
            vozvrat2 = false;
        }

        if (GUI.Button(new Rect(350, 300, 100, 50), "Quit")) Application.Quit();
    }
}
