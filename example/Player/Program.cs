// The host's part of a run: sets the engine stand-in's paths, starts the CDN stand-in, builds the
// objects that the startup scene holds and runs the frame loop until the Main scene loads,
// printing what the client logs and the loading bar's values. "--no-cdn" leaves the CDN down.
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading;
using Game.Logic;
using Servers;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public static class Program
{
    // The port that the shipped _base_setting.json's cdn_path names.
    const int CdnPort = 18631;

    static string Here([CallerFilePath] string path = "")
    {
        return Path.GetDirectoryName(path);
    }

    public static int Main(string[] args)
    {
        string repo = Path.GetFullPath(Path.Combine(Here(), "../.."));
        string work = Path.Combine(Path.GetTempPath(), "game-player");
        if (Directory.Exists(work)) Directory.Delete(work, true);
        Host.platform = RuntimePlatform.WindowsPlayer;
        Host.dataPath = Path.Combine(work, "data");
        Host.persistentDataPath = Path.Combine(work, "persistent");
        Host.temporaryCachePath = Path.Combine(work, "cache");
        Host.resourcesPath = Path.Combine(work, "resources");
        Host.streamingAssetsPath = Path.Combine(repo, "StreamingAssets");
        FileServer cdn = Array.IndexOf(args, "--no-cdn") >= 0 ? null : new FileServer(CdnPort, Path.Combine(Here(), "cdn"));

        new GameObject("CanvasContainer");
        new GameObject("UICamera").AddComponent<Camera>().orthographic = true;
        new GameObject("EventSystem").AddComponent<EventSystem>();
        new GameObject("Directional light").AddComponent<Light>();
        var main = new GameObject("Main Camera");
        main.tag = "MainCamera";
        main.AddComponent<Camera>();
        main.AddComponent<GameEnter>();

        float bar = -1;
        Host.RunUntil(() =>
        {
            var barObject = GameObject.Find("StartPage/ProgressBar");
            if (barObject != null && barObject.GetComponent<Slider>().value != bar)
            {
                bar = barObject.GetComponent<Slider>().value;
                Console.WriteLine("Loading bar: " + bar.ToString("F2"));
            }
            Thread.Sleep(5);
            return Host.loadedScene == "Main" || GameObject.Find("AlertWindow") != null;
        }, 3000);
        Host.Quit();
        if (cdn != null) cdn.Dispose();

        if (Host.loadedScene == "Main")
        {
            Console.WriteLine("Started: the Main scene is loaded.");
            return 0;
        }
        Console.WriteLine(GameObject.Find("AlertWindow") != null ? "The CDN did not answer: the retry dialog is shown." : "The start did not finish.");
        return 1;
    }
}
