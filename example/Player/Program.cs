// The host's part of a run: sets the engine stand-in's paths, builds the objects that the startup
// scene holds and runs the frame loop, printing what the client logs.
using System;
using System.IO;
using UnityEngine;
using UnityEngine.EventSystems;

public static class Program
{
    public static int Main(string[] args)
    {
        string root = AppContext.BaseDirectory;
        string work = Path.Combine(Path.GetTempPath(), "game-player");
        Host.dataPath = Path.Combine(work, "data");
        Host.persistentDataPath = Path.Combine(work, "persistent");
        Host.temporaryCachePath = Path.Combine(work, "cache");
        Host.streamingAssetsPath = Path.Combine(root, "StreamingAssets");
        foreach (var dir in new[] { Host.dataPath, Host.persistentDataPath, Host.temporaryCachePath })
            Directory.CreateDirectory(dir);

        new GameObject("CanvasContainer");
        new GameObject("UICamera").AddComponent<Camera>();
        new GameObject("EventSystem").AddComponent<EventSystem>();
        new GameObject("Directional light").AddComponent<Light>();
        var main = new GameObject("Main Camera");
        main.tag = "MainCamera";
        main.AddComponent<Camera>();

        for (int i = 0; i < 10; i++) Host.Frame();
        Console.WriteLine("Ran 10 frames; the client's start (GameEnter) is not in the build yet.");
        return 0;
    }
}
