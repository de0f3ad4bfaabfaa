// Does the Unity host's part: builds the scene, calls Start, then runs a frame a typed line.
using System;
using UnityEngine;
using UnityEngine.UI;

public class Host
{
    Image image = new();
    Button button = new(), showLocation1 = new(), exitButton = new();
    AudioSource music = new();
    GameObject menu = new();
    MonoBehaviour[] scripts;

    public Host()
    {
        // showLocation1 starts inactive, so frame neither lists nor clicks it until something
        // reactivates it, and the stub's Play leaves music.isPlaying false while the music object
        // is inactive.
        showLocation1.gameObject.SetActive(false);
        music.gameObject.SetActive(false);
        // exitButton shares the menu's game object, so showing or hiding the menu also decides
        // whether exitButton is listed and clickable.
        exitButton.gameObject = menu;
        // Time.timeScale is static and outlives any one Host, so each new Host starts unpaused.
        Time.timeScale = 1f;
        scripts = new MonoBehaviour[]
        {
            new ShowMap1 { MainImage = image, map1 = new Sprite { name = "map1" }, button = button, showLocation1 = showLocation1 },
            new LoadLocation1 { MainImage = image, loaction1 = new Sprite { name = "location1" }, showLocation1 = showLocation1, music = music },
            new ShowPanel { pauseMenuUI = menu, exitButton = exitButton }
        };
        // Start runs once on each script, in array order, before any frame.
        Array.ForEach(scripts, script => script.SendMessage("Start"));
    }

    public string frame(string line)
    {
        var shown = "";
        // A line that parses as a KeyCode, such as "Escape", is that frame's only pressed key; any
        // other line, including "", clears it.
        Input.keyDown = Enum.TryParse(line, out KeyCode key) ? key : null;
        Array.ForEach(scripts, script => script.SendMessage("Update"));
        foreach (var (name, b) in new[] { ("button", button), ("showLocation1", showLocation1), ("exitButton", exitButton) })
        {
            // Activity is checked after any earlier click in this loop, and a click counts only
            // when the line names the button exactly.
            if (name == line && b.gameObject.activeSelf)
            {
                b.onClick.Invoke();
            }
            shown += b.gameObject.activeSelf ? " " + name : "";
        }
        // For example, "map1, showLocation1, music False, menu False, time scale 1"; with no
        // sprite set, the line starts with a comma.
        return $"{image.sprite?.name},{shown}, music {music.isPlaying}, menu {menu.activeSelf}, time scale {Time.timeScale}";
    }

    public static void Main()
    {
        var host = new Host();
        string line;
        // The loop ends at end of input or after a frame in which Application.Quit was called.
        while (!Application.quitRequested && (line = Console.ReadLine()) != null)
        {
            Console.WriteLine(host.frame(line));
        }
    }
}
