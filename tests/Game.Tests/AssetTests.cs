/*
 * Drives the client's AssetManager end to end against bundle files written into a fresh temporary
 * folder. Each test writes bundles and an asset record with the Bundles helpers, asks for paths,
 * and pumps host frames with Run until its callbacks arrive. It then checks the pool, reference
 * counts and callbacks. The constructor resets the host and points every asset path under the
 * folder, and Dispose resets again and deletes it. Fields of GameContext and other singletons are
 * set through reflection to reach cases such as patch fetches and version readers.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using Game.Asset;
using Game.Logic;
using UnityEngine;
using Xunit;
using static Bundles;
using static Reflect;

[Collection("Engine")]
public class AssetTests : IDisposable
{
    /// <summary>
    /// xUnit builds a new instance for each test, so each test gets its own folder and Res, Pkg and
    /// Patch never collide between tests.
    /// </summary>
    readonly string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "asset" + Guid.NewGuid())).FullName;
    string Res { get { return dir + "/res"; } }
    string Pkg { get { return dir + "/pkg"; } }
    string Patch { get { return dir + "/patch"; } }
    GameContext Ctx { get { return GameContext.GetInstance(); } }

    public AssetTests()
    {
        Host.Reset();
        // The asset reset runs after the host reset because it writes paths into Host.
        ResetAssets(dir);
    }

    public void Dispose()
    {
        Host.Reset();
        // The recursive delete also removes whatever the code under test wrote there, such as
        // bundles fetched into res.
        Directory.Delete(dir, true);
    }

    [Theory]
    [InlineData(true)]
    [InlineData(false)]
    public void GetGameObjectLoadsPrefabWithItsDependency(bool local)
    {
        // With local set, both bundles sit under res and are registered as local assets; otherwise
        // they stay in pkg. The record itself is always read from pkg.
        string root = local ? Res : Pkg;
        Bundle(root, "dep/tex.single", "{\"type\":\"Texture2D\",\"name\":\"dep$tex.png\",\"width\":2,\"height\":2}");
        Bundle(root, "ui/panel.prefab.single", Go("panel"));
        // The single record entry maps the prefab path to two physical paths, the texture bundle
        // listed before the prefab bundle.
        Bundle(Pkg, "_resources.asset", RecordJson("ui/ui$panel.prefab=dep/tex.single,ui/panel.prefab.single"));
        if (local)
        {
            AssetManager.AddLocalAsset("dep/tex.single");
            AssetManager.AddLocalAsset("ui/panel.prefab.single");
        }
        int recordsDone = 0;
        // The record is asked for twice before it has loaded, and both callbacks must fire, so Run
        // waits for a count of two.
        AssetManager.GetAssetRecord(AssetManager.ASSET_RECORD_NAME, () => recordsDone++);
        AssetManager.GetAssetRecord(AssetManager.ASSET_RECORD_NAME, () => recordsDone++);
        Run(() => recordsDone == 2);

        UnityEngine.Object got = null;
        // The request leaves out the ui/ folder that the record path ui/ui$panel.prefab starts
        // with.
        AssetManager.GetGameObject("ui$panel.prefab", 0, o => got = o);
        Run(() => got != null);

        Assert.Equal("panel", got.name);
        // The texture from the other bundle is found by its own name, so it was loaded along with
        // the prefab.
        Assert.IsType<Texture2D>(AssetManager.GetAssemblyObjectByName("dep$tex.png"));
        // The asset dictionary holds exactly the two physical bundles, sorted here so that the
        // comparison does not depend on load order.
        Assert.Equal(new[] { "dep/tex.single", "ui/panel.prefab.single" }, AssetManager.GetAssetDict().Keys.OrderBy(k => k));
    }

    [Fact]
    public void UnrecordedPathCallsBackNull()
    {
        // The path is not in a one-entry record, and the callback has already run with null when
        // GetGameObject returns, before any frame has run.
        Record("a=a.single");
        bool called = false;
        AssetManager.GetGameObject("none", 0, o => { called = o == null; });
        Assert.True(called);
    }

    [Fact]
    public void BundleFailingEverywhereEndsAsEmptyAssetAndCallsEveryWaiter()
    {
        // Two paths share one physical path that exists in no folder.
        Record("a=missing.single", "b=missing.single");
        var results = new List<UnityEngine.Object>();
        AssetManager.GetObject("a", 0, results.Add);
        AssetManager.GetObject("b", 0, results.Add);
        // Both waiters on the shared bundle are called, and each receives null.
        Run(() => results.Count == 2);

        Assert.All(results, o => Assert.Null(o));
        // The failed bundle still gets a pool entry, but its object list is empty.
        Assert.True(AssetManager.PoolHasAssetByPhysicalPath("missing.single"));
        Assert.Empty(AssetManager.GetObjectListByPhysicalPath("missing.single"));
    }

    [Fact]
    public void BrokenLocalBundleIsFetchedFromPatchServerAndWrittenToRes()
    {
        Record("a=a.single");
        // A file that is not bundle JSON serves as a broken local copy.
        Write(Res + "/a.single", "broken");
        AssetManager.AddLocalAsset("a.single");
        // The good copy sits in the patch subfolder named by the version string that the reader
        // below gives for a.single.
        Bundle(Patch + "/201901010000", "a.single", Go("good"));
        // GetUninitializedObject builds the reader without running its constructor, and only its
        // dict is then filled in.
        var reader = (VersionReader)RuntimeHelpers.GetUninitializedObject(typeof(VersionReader));
        reader.dict = new Dictionary<string, VersionAsset> { { "a.single", new VersionAsset("a.single", "201901010000", "1", "x") } };
        SetField(typeof(GameContext), Ctx, "newestAssetVersionReader", reader);

        Assert.Equal("good", Get("a").name);
        // The fetched bytes have replaced the broken file under res.
        Assert.Contains("good", File.ReadAllText(Res + "/a.single"));
    }

    [Fact]
    public void HigherPriorityQueuesAreTakenFirst()
    {
        // Twenty entries n0 to n19, plus med and high, each mapped to its own single bundle, all
        // written to pkg below.
        var entries = Enumerable.Range(0, 20).Select(i => "n" + i + "=n" + i + ".single").Concat(new[] { "med=med.single", "high=high.single" }).ToArray();
        Record(entries);
        foreach (var e in entries)
            Bundle(Pkg, e.Split('=')[1], Go(e.Split('=')[0]));
        // Frames are pumped until Time.frameCount is above zero before any request is made.
        Run(() => Time.frameCount > 0);

        // All requests use BothSync, with priority 1 for the n paths, 2 for med and 3 for high,
        // and then exactly one frame runs.
        for (int i = 0; i < 20; i++)
            AssetManager.GetObject("n" + i, 0, o => { }, 1, AssetLoadMode.BothSync);
        AssetManager.GetObject("med", 0, o => { }, 2, AssetLoadMode.BothSync);
        AssetManager.GetObject("high", 0, o => { }, 3, AssetLoadMode.BothSync);
        Host.Frame();

        // After that one frame high, med and n0 are pooled but n19 is not: the higher queues are
        // taken first, and only part of the low queue is taken in the frame.
        Assert.True(AssetManager.PoolHasAssetByPhysicalPath("high.single"));
        Assert.True(AssetManager.PoolHasAssetByPhysicalPath("med.single"));
        Assert.True(AssetManager.PoolHasAssetByPhysicalPath("n0.single"));
        Assert.False(AssetManager.PoolHasAssetByPhysicalPath("n19.single"));
    }

    [Fact]
    public void AutoReleaserCountsReferencesThroughCloneRemoveAndDestroy()
    {
        // p depends on d.single, which holds a mesh; p.single holds the prefab.
        Record("p=d.single,p.single");
        Bundle(Pkg, "d.single", Obj("Mesh", "d$mesh"));
        Bundle(Pkg, "p.single", Go("p"));
        var prefab = (GameObject)Get("p");
        // The live count dictionary, keyed by physical path, is read again after each step.
        var counts = AssetManager.GetAssetReferenceCountDict();

        var inst = UnityEngine.Object.Instantiate(prefab);
        AssetManager.AddAssetAutoReleaser(inst, "p");
        // Instantiate copies the releaser onto the clone, and OnClone is called by hand to
        // register the clone's references.
        var clone = UnityEngine.Object.Instantiate(inst);
        var releaser = clone.GetComponent<AssetAutoReleaser>();
        releaser.OnClone();
        // The two holders, inst and clone, give d.single a count of two, so nothing is at zero
        // yet.
        Assert.Equal(2, counts["d.single"]);
        Assert.Empty(AssetManager.GetZeroReferenceAssetSet());

        // Destroying inst drops p.single to one. RemovePath on the clone's releaser drops it to
        // zero, and a second call for the same path returns false and changes nothing.
        UnityEngine.Object.Destroy(inst);
        Assert.Equal(1, counts["p.single"]);
        Assert.True(releaser.RemovePath("p"));
        Assert.False(releaser.RemovePath("p"));
        Assert.Equal(0, counts["p.single"]);
        // Once its count reaches zero, the dependency joins the zero-reference set.
        Assert.Contains("d.single", AssetManager.GetZeroReferenceAssetSet());

        // The path is added again and the count raised, and with immediately set, destroying the
        // clone unloads p.single from the pool at once. The prefab is destroyed too and then
        // compares equal to null.
        releaser.Add("p");
        AssetManager.IncreaseReferenceCount("p");
        releaser.immediately = true;
        UnityEngine.Object.Destroy(clone);
        Assert.False(AssetManager.PoolHasAssetByPhysicalPath("p.single"));
        Assert.True(prefab == null);
    }

    [Fact]
    public void ZeroReferencedAssetIsFreedAfterItsHoldTimeUnlessKept()
    {
        // a is loaded with hold time 1 and b with hold time 0, and b is also named in DontDestroy.
        Record("a=a.single", "b=b.single");
        Bundle(Pkg, "a.single", Go("a"));
        Bundle(Pkg, "b.single", Go("b"));
        AssetManager.DontDestroy(new List<string> { "b" });
        Get("a", 1);
        Get("b", 0);
        float loaded = Time.realtimeSinceStartup;

        // a is still pooled 0.7 seconds after loading. The wait that follows shows it is gone only
        // after more than 0.9 seconds.
        Run(() => Time.realtimeSinceStartup > loaded + 0.7f);
        Assert.True(AssetManager.PoolHasAssetByPhysicalPath("a.single"));
        Run(() => !AssetManager.PoolHasAssetByPhysicalPath("a.single"));
        Assert.True(Time.realtimeSinceStartup > loaded + 0.9f);
        // Even an explicit unload leaves b in the pool, because it was named in DontDestroy.
        AssetManager.UnloadUnusedAssets();
        Assert.True(AssetManager.PoolHasAssetByPhysicalPath("b.single"));
    }

    [Fact]
    public void ShaderBundleIsReadAtOnceAndKept()
    {
        // A .folder bundle holding two shaders.
        Record("shaders=shaders.folder");
        Bundle(Pkg, "shaders.folder", Obj("Shader", "AssetTests/A"), Obj("Shader", "AssetTests/B"));
        Get("shaders");

        // Shaders are looked up by physical path and shader name, and an unknown name gives null.
        Assert.Equal("AssetTests/B", AssetManager.GetShader("shaders.folder", "AssetTests/B").name);
        Assert.Null(AssetManager.GetShader("shaders.folder", "AssetTests/None"));
        Assert.IsType<Shader>(AssetManager.GetSubObjectByPhysicalPath("shaders.folder", "AssetTests/A"));
        // Unloading unused assets does not drop the shader bundle.
        AssetManager.UnloadUnusedAssets();
        Assert.True(AssetManager.PoolHasAssetByPhysicalPath("shaders.folder"));
    }

    [Fact]
    public void AssetBridgeRunsTheAssemblersItsEntriesName()
    {
        // The prefab carries a MeshFilter, a TextMesh and an AssetBridge. The bridge has one entry
        // per assembler, and each entry's token names an object in the m bundle.
        Record("p=m.single,p.single");
        Bundle(Pkg, "m.single", Obj("Mesh", "m$cube"), Obj("Font", "m$font"));
        Bundle(Pkg, "p.single", Go("p", "{\"type\":\"MeshFilter\"},{\"type\":\"TextMesh\"},{\"type\":\"Game.Asset.AssetBridge\",\"fields\":{\"entries\":["
            + "{\"asset\":\"MeshFilter\",\"tokens\":[\"m/m$cube\"]},{\"asset\":\"TextMeshFont\",\"tokens\":[\"m/m$font\"]}]}}"));
        var prefab = (GameObject)Get("p");

        // No call follows Instantiate, so the bridge has filled both components by the time it
        // returns.
        var inst = UnityEngine.Object.Instantiate(prefab);

        // The mesh filter gets the very object the assembly lookup returns, and the text mesh gets
        // the font of that name.
        Assert.Same(AssetManager.GetAssemblyObjectByName("m$cube"), inst.GetComponent<MeshFilter>().sharedMesh);
        Assert.Equal("m$font", inst.GetComponent<TextMesh>().font.name);
    }

    [Fact]
    public void SubpackageBundleIsFetchedWrittenToResAndFoundLocalThroughTheFileLog()
    {
        // Builds the subpackage list: a count of 2, then five strings for each of sub.single and
        // gone.single, written with BinaryWriter and LZ4-encoded into resources/subpackage.bytes.
        var ms = new MemoryStream();
        var bw = new BinaryWriter(ms);
        bw.Write(2);
        foreach (var s in new[] { "sub.single", "10", "1", "201901010000", "md5", "gone.single", "10", "1", "201901010000", "md5" }) bw.Write(s);
        byte[] raw = ms.ToArray(), lz = new byte[raw.Length + 64];
        // The output buffer has 64 bytes of slack over the raw length, and Encode returns the
        // encoded length, which Array.Resize uses to trim the array.
        Array.Resize(ref lz, K4os.Compression.LZ4.LZ4Codec.Encode(raw, 0, raw.Length, lz, 0, lz.Length));
        Directory.CreateDirectory(Host.resourcesPath);
        File.WriteAllBytes(Host.resourcesPath + "/subpackage.bytes", lz);
        Record("sub=sub.single", "gone=gone.single");
        // Only sub.single has a copy in the patch folder; gone.single exists nowhere.
        Bundle(Patch + "/201901010000", "sub.single", Go("sub"));
        bool inited = false;
        CSSubpackageManager.GetInstance().Init(() => inited = true);

        // Init has already called back when it returns, so no frames are run before this check.
        Assert.True(inited && CSSubpackageManager.GetInstance().IsSubpackage);
        Assert.Equal("sub", Get("sub").name);
        // Fetching the subpackage bundle also wrote it under res.
        Assert.True(File.Exists(Res + "/sub.single"));
        // The singleton is cleared, so the lookups below run on a new instance and not on the one
        // that did the write.
        SetField(typeof(SubpackExtFileManager), null, "Instance", null);
        Assert.True(AssetManager.ExistLocalAsset("sub.single"));
        Assert.False(AssetManager.ExistLocalAsset("other.single"));

        // A path asked for again while its download retries is not fetched a second time.
        SetField(typeof(GameContext), Ctx, "cdnPath", "http://127.0.0.1:1");
        // Both CDN paths point at a closed local port, so every download of gone.single fails.
        SetField(typeof(GameContext), Ctx, "theOneCdnPath", "http://127.0.0.1:1");
        var log = Host.log;
        int failed = 0;
        // Only messages starting with the first-failure prefix are counted, and the original
        // logger is put back in finally.
        Host.log = (t, m) => { if (m.StartsWith("[ERROR]Asset load failed1")) failed++; };
        try
        {
            // gone is requested again on each frame until it has a pool entry, and then 100 more
            // frames run.
            Run(() =>
            {
                if (!AssetManager.PoolHasAssetByPhysicalPath("gone.single")) AssetManager.GetObject("gone", 0, o => { });
                return AssetManager.PoolHasAssetByPhysicalPath("gone.single");
            });
            for (int i = 0; i < 100; i++) { Host.Frame(); System.Threading.Thread.Sleep(1); }
        }
        finally { Host.log = log; }
        // Exactly one first-failure message is logged across all those frames.
        Assert.Equal(1, failed);
    }
}
