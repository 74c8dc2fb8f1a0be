/*
 * Holds helpers that the test classes share. They write bundles to disk as JSON object lists and
 * build asset records in memory. They also clear the client's asset singletons and static state
 * between tests, and load paths through AssetManager by pumping host frames until the callback has
 * run.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using Game.Asset;
using Game.Logic;
using UnityEngine;
using Xunit;
using static Reflect;

// Bundle files, the asset record and loading through the client's AssetManager, for the tests.
static class Bundles
{
    // Points the engine and the client's asset classes at dir (res, pkg and patch under it), nothing loaded.
    public static void ResetAssets(string dir)
    {
        // The tests' pkg folder serves as the streaming assets path; res is set separately below.
        Host.streamingAssetsPath = dir + "/pkg";
        Host.dataPath = dir + "/app";
        Host.resourcesPath = dir + "/resources";
        // Every private static field of AssetPool and LoadingEntryManager is reset. A value with a
        // parameterless Clear is emptied, and any other field is given 0f, so those fields must
        // accept a float.
        foreach (var t in new[] { typeof(AssetPool), typeof(LoadingEntryManager) })
            foreach (var f in t.GetFields(BindingFlags.Static | BindingFlags.NonPublic))
            {
                var clear = f.GetValue(null).GetType().GetMethod("Clear", Type.EmptyTypes);
                if (clear != null) clear.Invoke(f.GetValue(null), null); else f.SetValue(null, 0f);
            }
        var ctx = GameContext.GetInstance();
        // The manager and subpackage singletons are nulled, and GetInstance at the end builds a
        // new manager after the new paths are in place.
        SetField(typeof(AssetManager), null, "instance", null);
        SetField(typeof(CSSubpackageManager), null, "instance", null);
        SetField(typeof(SubpackExtFileManager), null, "Instance", null);
        SetField(typeof(GameContext), ctx, "localResPath", dir + "/res");
        SetField(typeof(GameContext), ctx, "patchPath", dir + "/patch");
        SetField(typeof(GameContext), ctx, "newestAssetVersionReader", null);
        AssetManager.LocalAssetDict.Clear();
        AssetManager.LocalResPath = dir + "/res";
        AssetManager.ChangeDeleteAssetInterval(0);
        AssetManager.GetInstance();
    }

    // Loads a bundle of these objects as "name" through AssetManager; the clone in the scene holds it as the client does.
    public static GameObject Prefab(string name, params string[] objects)
    {
        // The bundle gets its own temporary folder, which is deleted once the clone exists; the
        // loaded objects no longer need the file.
        string dir = Path.Combine(Path.GetTempPath(), "prefab" + Guid.NewGuid());
        // This clears all asset state, so anything loaded before a call to Prefab is dropped.
        ResetAssets(dir);
        Bundle(dir + "/pkg", name + ".single", objects);
        Record(name + "=" + name + ".single");
        var clone = UnityEngine.Object.Instantiate((GameObject)Get(name));
        // The auto-releaser ties the clone to the path's reference count.
        AssetManager.AddAssetAutoReleaser(clone, name);
        Directory.Delete(dir, true);
        return clone;
    }

    public static void Write(string file, string text)
    {
        Directory.CreateDirectory(Path.GetDirectoryName(file));
        File.WriteAllText(file, text);
    }

    public static void Bundle(string root, string physicalPath, params string[] objects)
    {
        // A bundle file is one JSON object with an objects array holding the given object strings.
        Write(root + "/" + physicalPath, "{\"objects\":[" + string.Join(",", objects) + "]}");
    }

    public static string Go(string name, string components = "")
    {
        return "{\"type\":\"GameObject\",\"name\":\"" + name + "\",\"components\":[" + components + "]}";
    }

    public static string Obj(string type, string name)
    {
        return "{\"type\":\"" + type + "\",\"name\":\"" + name + "\"}";
    }

    // Each entry is "path=physical1,physical2".
    public static string RecordJson(params string[] entries)
    {
        // For a=x.single,y.single this gives an entry with path a and physicalPaths x.single and
        // y.single.
        var list = entries.Select(e => e.Split('=')).Select(p => "{\"path\":\"" + p[0] + "\",\"physicalPaths\":[\"" + string.Join("\",\"", p[1].Split(',')) + "\"]}");
        return "{\"type\":\"Game.Asset.AssetRecordScriptableObject\",\"name\":\"_resources\",\"fields\":{\"dependencyEntries\":[" + string.Join(",", list) + "]}}";
    }

    public static void Record(params string[] entries)
    {
        // The record is loaded through AssetBundle.LoadFromMemory like any bundle, and its main
        // asset is the record object.
        var bundle = AssetBundle.LoadFromMemory(Encoding.UTF8.GetBytes("{\"objects\":[" + RecordJson(entries) + "]}"));
        AssetRecord.Initialize((AssetRecordScriptableObject)bundle.mainAsset);
    }

    // WWW completes on a background task, so frames are spaced out a little.
    public static void Run(Func<bool> done)
    {
        // Up to 3000 frames run with a 1 ms sleep each, and the condition is then asserted, so a
        // wait that never ends fails the test instead of blocking it.
        for (int i = 0; i < 3000 && !done(); i++)
        {
            Host.Frame();
            Thread.Sleep(1);
        }
        Assert.True(done());
    }

    public static UnityEngine.Object Get(string path, int holdTime = 0)
    {
        UnityEngine.Object got = null;
        bool called = false;
        // got stays null when the callback passes null, and called tells that case apart from no
        // callback at all.
        AssetManager.GetObject(path, holdTime, o => { got = o; called = true; });
        Run(() => called);
        return got;
    }
}
