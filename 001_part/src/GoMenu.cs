using UnityEngine;

[System.Serializable]
public class GoMenu : MonoBehaviour {
    public Texture image;
    public MAINMenu mmenu;
    public Menu menu;

    void Start() {
        // Restart and Next level load the level while paused; time runs again here, as in onmenu.
        Time.timeScale = 1;
        mmenu = (MAINMenu)GetComponent(typeof(MAINMenu));
        menu = (Menu)GetComponent(typeof(Menu));
        menu.enabled = false;
    }

    void Update() {
        if (Menu.resume)
            menu.enabled = false;
    }

    void OnGUI() {
        // The button only draws while time runs, so it disappears once play is paused.
        if (Time.timeScale == 1)
            if (GUI.Button(new Rect(20, 20, 40, 40), image)) {
                // Freezes play and swaps the main menu for the pause menu.
                Time.timeScale = 0;
                mmenu.enabled = false;
                menu.enabled = true;
                Menu.resume = false;
            }
    }
}
