/*
 * Tests the startup chain, in which GameEnter in a minimal scene runs processors from the CDN
 * version check through to loading the Main scene, along with single steps of that chain. A
 * FileServer serves the repository's example CDN folder on a fixed port. The constructor resets
 * every singleton the chain touches, clears the local asset list, sets the platform to Windows,
 * and points the Host paths into a temp folder, except streaming assets, which come from the
 * repository. Run advances frames with a short sleep until a condition holds.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using Game.Asset;
using Game.Logic;
using LitJson;
using Servers;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;
using static Reflect;

[Collection("Engine")]
public class StartupTests : IDisposable
{
    const int CdnPort = 18631;
    /// <summary>
    /// Two levels above the folder of this source file, whose path CallerFilePath supplies at
    /// compile time.
    /// </summary>
    static readonly string Repo = Path.GetFullPath(Path.GetDirectoryName(Here()) + "/../..");
    readonly string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "startup" + Guid.NewGuid())).FullName;
    readonly RuntimePlatform platform = Host.platform;
    GameContext Ctx { get { return GameContext.GetInstance(); } }

    public StartupTests()
    {
        Host.Reset();
        // Resetting all these singletons keeps state left by an earlier test's chain out of the
        // next one.
        foreach (var t in new[] { typeof(GameContext), typeof(CSTimerManager), typeof(LuaSvrManager), typeof(LocalTableConfig),
                     typeof(CSSubpackageManager), typeof(AssetManager), typeof(CSScene3DManager) })
            SetField(t, null, "instance", null);
        SetField(typeof(SubpackExtFileManager), null, "Instance", null);
        SetField(typeof(CSMapManager), null, "sInstance", null);
        // AssetLoader is reached by name through AssetManager's assembly.
        SetField(typeof(AssetManager).Assembly.GetType("Game.Asset.AssetLoader"), null, "_instance", null);
        AssetManager.LocalAssetDict.Clear();
        Host.platform = RuntimePlatform.WindowsPlayer;
        Host.persistentDataPath = dir + "/persistent";
        // The temporary cache and data paths share one folder.
        Host.temporaryCachePath = Host.dataPath = dir + "/data";
        Host.resourcesPath = dir + "/resources";
        Host.streamingAssetsPath = Repo + "/StreamingAssets";
    }

    public void Dispose()
    {
        Host.Reset();
        Host.platform = platform;
        Directory.Delete(dir, true);
    }

    static string Here([CallerFilePath] string path = "")
    {
        return path;
    }

    static FileServer Cdn()
    {
        return new FileServer(CdnPort, Repo + "/example/Player/cdn");
    }

    static bool Run(Func<bool> done)
    {
        return Host.RunUntil(() => { Thread.Sleep(2); return done(); }, 3000);
    }

    /// <summary>
    /// Creating GameEnter on the camera is what starts the chain in these tests; the other named
    /// objects exist before it is added.
    /// </summary>
    static void StartScene()
    {
        new GameObject("CanvasContainer");
        new GameObject("UICamera").AddComponent<Camera>();
        new GameObject("EventSystem").AddComponent<EventSystem>();
        new GameObject("Directional light").AddComponent<Light>();
        new GameObject("Main Camera").AddComponent<Camera>().gameObject.AddComponent<GameEnter>();
    }

    /// <summary>
    /// Gives the context a local resource path and a LoaderManager without running the chain.
    /// </summary>
    void UseLoaderManager()
    {
        SetField(typeof(GameContext), Ctx, "localResPath", dir + "/res");
        SetField(typeof(GameContext), Ctx, "loaderManager", new GameObject("root").AddComponent<LoaderManager>());
    }

    [Fact]
    public void StartRunsTheChainToTheMainScene()
    {
        using (Cdn())
        {
            StartScene();
            Assert.True(Run(() => Host.loadedScene == "Main"));
        }
        // The resource version, the written _version.json and the lua.folder asset all come from
        // the served CDN.
        Assert.Equal("201901020000", Ctx.ResVersion);
        Assert.True(File.Exists(Ctx.LocalResPath + "/_version.json"));
        Assert.True(AssetManager.ExistLocalAsset("lua.folder"));
        // The progress bar stands at 70 when the Main scene is reached.
        Assert.Equal(70f, GameObject.Find("StartPage/ProgressBar").GetComponent<Slider>().value);
        Assert.NotNull(Ctx.Socket);
    }

    [Fact]
    public void LuaInTheStartsStateUsesAPrefabsCopyVectorsAndDestroy()
    {
        using (Cdn())
        {
            StartScene();
            Assert.True(Run(() => Host.loadedScene == "Main"));
        }
        var s = LuaSvrManager.GetInstance().LuaState;
        s["mapPath"] = MapTests.WriteMap(dir, "...", ".#.", "...");
        // The prefab is loaded by its dollar name, and the callback makes two copies; only the
        // first gets an auto releaser, whose path names the prefab's bundle.
        s.doString(@"log = {}
            Game.Asset.AssetManager.GetGameObject('prefabs$ui$button.prefab', 0, function(prefab)
                copy = Game.Logic.Utils.Instantiate('copy', prefab, ctx.CanvasContainer, false)
                Game.Asset.AssetManager.AddAssetAutoReleaser(copy, 'prefabs/ui/prefabs$ui$button.prefab')
                local btn = copy:GetComponent('CustomEnterExsitButton')
                btn.onEnter:AddListener(function() log[#log + 1] = 'enter' end)
                btn.onBeginDrag:AddListener(function(e) log[#log + 1] = 'begin ' .. btn.gameObject.name end)
                copy2 = Game.Logic.Utils.Instantiate('copy2', prefab, ctx.CanvasContainer, false)
                copy2:GetComponent('CustomEnterExsitButton').onEnter:AddListener(function() log[#log + 1] = 'enter2' end)
            end)");
        Assert.True(Run(() => s["copy"] != null));
        var copy = (GameObject)s["copy"];
        ExecuteEvents.Execute(copy, new PointerEventData(null), ExecuteEvents.pointerEnterHandler);
        ExecuteEvents.Execute(copy, new PointerEventData(null), ExecuteEvents.beginDragHandler);
        ExecuteEvents.Execute((GameObject)s["copy2"], new PointerEventData(null), ExecuteEvents.pointerEnterHandler);
        // Each copy has its own events, so entering copy2 fires only its own listener, after the
        // two from copy.
        Assert.Equal("enter,begin copy,enter2", s.doString("return table.concat(log, ',')"));

        // The map manager is reached through ctx; on the same 3x3 map as MapTests, the path ends
        // at cell (2, 2).
        var end = (SLua.LuaTable)s.doString(@"ctx.MapManager:LoadDataBinary(mapPath, function(p) end)
            local path = ctx.MapManager:GetPath(UnityEngine.Vector3(-1, 0, -1), UnityEngine.Vector3(1, 0, 1), 0)
            return { path[#path].x, path[#path].y }");
        Assert.Equal(new object[] { 2.0, 2.0 }, new[] { end[1], end[2] });

        // The reference count is keyed by the bundle path with .single added; destroying the copy
        // lowers it by exactly one through its releaser.
        var counts = AssetManager.GetAssetReferenceCountDict();
        int held = counts["prefabs/ui/prefabs$ui$button.prefab.single"];
        s.doString("UnityEngine.Object.Destroy(copy)");
        Assert.Equal(held - 1, counts["prefabs/ui/prefabs$ui$button.prefab.single"]);
    }

    [Fact]
    public void CdnNotAnsweringShowsTheRetryDialogAndSubmitRetries()
    {
        // No CDN is running yet, so the version fetch fails, the retry alert appears, and no scene
        // is loaded.
        StartScene();
        Assert.True(Run(() => GameObject.Find("AlertWindow") != null));
        Assert.Equal("获取版本信息失败，可能是网络不稳定，是否重试？", GameObject.Find("AlertWindow/TipsTxt").GetComponent<Text>().text);
        Assert.Equal("", Host.loadedScene);
        using (Cdn())
        {
            // Submit closes the alert at once and retries, and the CDN is now up.
            GameObject.Find("AlertWindow/SubmitBtn").GetComponent<Button>().onClick.Invoke();
            Assert.Null(GameObject.Find("AlertWindow"));
            Assert.True(Run(() => Host.loadedScene == "Main"));
        }
    }

    [Fact]
    public void LoadingPageCompletesWhenItsBackgroundFailsToLoad()
    {
        UseLoaderManager();
        // Only the loading page prefab is copied into a new streaming folder, so its background
        // cannot load; the page must still report that it is complete.
        string stream = dir + "/stream/prefabs/loadingpage";
        Directory.CreateDirectory(stream);
        File.Copy(Host.streamingAssetsPath + "/prefabs/loadingpage/prefabs$loadingpage$loadingpage.prefab.single", stream + "/prefabs$loadingpage$loadingpage.prefab.single");
        Host.streamingAssetsPath = dir + "/stream";
        bool completed = false;
        var page = new LoadingPage();
        page.InitCompleted = () => completed = true;
        page.LoadPage();
        Assert.True(Run(() => completed));
    }

    [Fact]
    public void BaseSettingIsCopiedOnlyWhenMissingOrFromAnotherApk()
    {
        UseLoaderManager();
        string local = Ctx.LocalResPath + "/_base_setting.json";
        string stream = File.ReadAllText(Host.streamingAssetsPath + "/_base_setting.json");
        // Runs the apk-version check and then the base-setting step, and reports whether the final
        // end event fired.
        Func<bool> check = () =>
        {
            bool fired = false;
            var p1 = new CheckLocalApkVersionProcessor(Ctx);
            var p2 = new BaseSettingProcessor(Ctx);
            p1.AddEndEvent(p2.Deal);
            p2.AddEndEvent(() => fired = true);
            p1.Deal();
            return Run(() => fired);
        };

        // With no local file, the streaming copy is written, and StreamResVersion is read from it.
        Assert.True(check());
        Assert.Equal(stream, File.ReadAllText(local));
        Assert.Equal("201901010000", Ctx.StreamResVersion);

        // A local file whose apk_version is 1.0.0 is kept, so its res_version 7 survives.
        File.WriteAllText(local, "{\"apk_version\":\"1.0.0\",\"res_version\":\"7\"}");
        Assert.True(check());
        Assert.Contains("\"7\"", File.ReadAllText(local));

        // A local file from apk 0.9.0 is replaced by the streaming copy.
        File.WriteAllText(local, "{\"apk_version\":\"0.9.0\",\"res_version\":\"7\"}");
        Assert.True(check());
        Assert.Equal(stream, File.ReadAllText(local));
    }

    [Fact]
    public void ConvertPhpBaseSettingReadsKeysAndFlagsThenLocksThePaths()
    {
        // On WindowsPlayer the remote and patch paths are cdn_path plus /pc and /pc_patch. Among
        // the flags, "true" and " 1 " read as true, while "yes", " " and "false" read as false.
        Ctx.ConvertPhpBaseSetting(JsonMapper.ToObject("{\"download_apk_path\":\"d\",\"cdn_path\":\"http://c\",\"theone_cdn_path\":\"t\"," +
            "\"res_version\":\"2\",\"needhotswap\":\"true\",\"canSetResolution\":\"yes\",\"isVerify\":\" 1 \",\"isShadow\":\" \"," +
            "\"canSetWifi\":\"false\",\"cdn_ip_path\":\"http://ip\"}"));
        Assert.Equal("http://c/pc", Ctx.RemotePath);
        Assert.Equal("http://c/pc_patch", Ctx.PatchPath);
        Assert.Equal("2", Ctx.RemoteResVersion);
        Assert.True(Ctx.NeedHotswap);
        Assert.False(Ctx.CanSetResolution);
        Assert.True(Ctx.IsVerify);
        Assert.False(Ctx.IsShadow);
        Assert.False(Ctx.CanSetWifi);
        Assert.Equal("http://ip", Ctx.CdnIpPath);

        // After the PHP setting, a remote setting can still change res_version but no longer
        // cdn_path.
        Ctx.ConvertRemoteBaseSetting(new BaseSetting("{\"cdn_path\":\"http://other\",\"res_version\":\"3\"}"));
        Assert.Equal("http://c", Ctx.CdnPath);
        Assert.Equal("3", Ctx.RemoteResVersion);
    }

    [Fact]
    public void ConvertPhpBaseSettingMissingARequiredKeyKeepsLocalPaths()
    {
        // Without the required keys, the whole setting is skipped: NeedHotswap stays false, and a
        // later local setting can still set CdnPath.
        Ctx.ConvertPhpBaseSetting(JsonMapper.ToObject("{\"cdn_path\":\"http://c\",\"needhotswap\":\"true\"}"));
        Assert.False(Ctx.NeedHotswap);
        Ctx.ConvertLocalBaseSetting(new BaseSetting("{\"cdn_path\":\"http://local\"}"));
        Assert.Equal("http://local", Ctx.CdnPath);
    }

    /// <summary>
    /// Writes the entry count, then each entry's strings length-prefixed in UTF-8, and
    /// LZ4-compresses the result, cut to the encoded length.
    /// </summary>
    static byte[] VersionFile(params string[][] entries)
    {
        var ms = new MemoryStream();
        var w = new BinaryWriter(ms, Encoding.UTF8);
        w.Write(entries.Length);
        foreach (var e in entries)
            foreach (var s in e) w.Write(s);
        byte[] raw = ms.ToArray();
        byte[] lz = new byte[K4os.Compression.LZ4.LZ4Codec.MaximumOutputSize(raw.Length)];
        int n = K4os.Compression.LZ4.LZ4Codec.Encode(raw, 0, raw.Length, lz, 0, lz.Length);
        return lz.Take(n).ToArray();
    }

    [Theory]
    [InlineData(false, "a,b")]
    [InlineData(true, "b")]
    public void InitLocalAssetDictTakesPatchesNewerThanTheStreamVersion(bool subpackage, string local)
    {
        if (subpackage)
        {
            Directory.CreateDirectory(Host.resourcesPath);
            File.WriteAllText(Host.resourcesPath + "/subpackage.bytes", "");
        }
        // Against the stream version 201903052359, entries a and b are newer and c is equal.
        // Without the subpackage marker, a and b are taken; with the marker, only b.
        File.WriteAllBytes(dir + "/v.json", VersionFile(new[] { "a", "1", "201903060000", "m" },
            new[] { "b", "1", "201903060001", "m" }, new[] { "c", "1", "201903052359", "m" }));
        SetField(typeof(GameContext), Ctx, "newestAssetVersionReader", new VersionReader(false, dir + "/v.json"));
        Ctx.StreamResVersion = "201903052359";
        Ctx.LoadingPage = new LoadingPage();

        // The method is private, so it is invoked by reflection.
        typeof(GameContext).GetMethod("InitLocalAssetDict", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Ctx, null);

        Assert.Equal(local, string.Join(",", AssetManager.LocalAssetDict.Keys.OrderBy(k => k)));
    }

    [Fact]
    public void FileNameToPathMakesFoldersOfDollarSegments()
    {
        Assert.Equal("a/b/a$b$c.png", Ctx.FileNameToPath("a$b$c.png"));
        Assert.Equal("c.png", Ctx.FileNameToPath("c.png"));
    }

    [Theory]
    [InlineData(2, new[] { 55f, 63.67f, 68f })]
    [InlineData(6, new[] { 55f })]
    public void LuaPreloadRequiresInBatchesAndMovesTheBar(int span, float[] bars)
    {
        var lua = new SLua.LuaState();
        // Any required module loads as a script that increments loaded, so the count shows how
        // many of the three names were required.
        lua.loaderDelegate = name => Encoding.UTF8.GetBytes("loaded = (loaded or 0) + 1");
        lua.doString("_LuaPreload = {'a', 'b', 'c'} _LuaPreloadSpan = " + span);
        SetField(typeof(GameContext), Ctx, "luaState", lua);
        var page = new LoadingPage();
        var slider = new GameObject("bar").AddComponent<Slider>();
        slider.maxValue = 100;
        var values = new List<float>();
        slider.onValueChanged.AddListener(values.Add);
        SetField(typeof(LoadingPage), page, "progressBar", slider);
        SetField(typeof(LoadingPage), page, "msg", new GameObject("msg").AddComponent<Text>());
        Ctx.LoadingPage = page;

        bool fired = false;
        var p = new LuaPreloadProcessor(Ctx);
        p.AddEndEvent(() => fired = true);
        p.Deal();
        // The processor advances with frames and timer ticks, so both are pumped, up to 30 rounds.
        for (int i = 0; i < 30 && !fired; i++)
        {
            Host.Frame();
            CSTimerManager.GetInstance().OnTick();
        }

        Assert.True(fired);
        Assert.Equal(3.0, lua.doString("return loaded"));
        // The bar values are rounded to two decimals; a span of 2 takes three steps, and a span of
        // 6 only one.
        Assert.Equal(bars, values.Select(v => (float)Math.Round(v, 2)));
    }

    [Fact]
    public void TimerTaskRunsOnceAfterItsDelay()
    {
        int runs = 0;
        // After 2 rounds of frame and tick the task has not run; after 10 more it has run exactly
        // once.
        CSTimerManager.GetInstance().AddTimerTask(new TimerTask(100, () => runs++));
        for (int i = 0; i < 2; i++) { Host.Frame(); CSTimerManager.GetInstance().OnTick(); }
        Assert.Equal(0, runs);
        for (int i = 0; i < 10; i++) { Host.Frame(); CSTimerManager.GetInstance().OnTick(); }
        Assert.Equal(1, runs);
    }
}
