// The start: plays the engine's part for the first scene. It makes the loader object with GameLoader
// and the loading-animation objects named on the command line (iPad2, iPad3, iPhone3, iPhone4,
// iPhone5), runs one frame, and prints which animation objects are left and which is active.
using System;
using System.Collections.Generic;
using UnityEngine;

public static class Program
{
    public static void Main(string[] _args)
    {
        GameLoader loader = new GameObject("GameLoader").AddComponent<GameLoader>();
        List<GameObject> animObjects = new List<GameObject>();
        foreach (string device in _args)
        {
            GameObject animObject = new GameObject(device);
            animObject.active = false;
            animObjects.Add(animObject);
            typeof(GameLoader).GetField(device + "AnimObject").SetValue(loader, animObject);
        }

        Engine.Frame();

        foreach (GameObject animObject in animObjects)
            Console.WriteLine(animObject.name + ": " + (!Engine.objects.Contains(animObject) ? "destroyed" : animObject.active ? "left, active" : "left"));
    }
}
