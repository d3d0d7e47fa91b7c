// The start: does the engine's part for the game's first screens. It shows the splash, steps frames until the
// splash loads the main menu, builds the menu buttons that LannerelGUI looks up, and prints where they went.
using System;
using UnityEngine;

static class Program
{
    static readonly string[] MenuButtons = { "Button-Create", "Button-Achievements", "Button-Headquaters", "Button-SuperStore", "Button-Credits" };

    static void Main()
    {
        Application.LoadLevel("Splash");
        var splash = new GameObject("Splash");
        splash.AddComponent<DontDestroyObjects>();
        float seconds = 0;
        while (Application.loadedLevelName != "Main-Menu")
        {
            Host.Step(0.5f);
            seconds += 0.5f;
        }
        Console.WriteLine("Scene loaded: " + Application.loadedLevelName + " after " + seconds + " s");

        foreach (string name in MenuButtons)
            new GameObject(name).AddComponent<BoxCollider>().size = new Vector3(420, 80, 1);
        new GameObject("MenuGUI").AddComponent<LannerelGUI>();
        Screen.width = 720;
        Host.Step(0.02f);
        foreach (string name in MenuButtons)
            Console.WriteLine(name + " x = " + GameObject.Find(name).transform.localPosition.x);
    }
}
