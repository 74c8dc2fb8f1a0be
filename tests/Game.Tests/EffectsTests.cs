/*
 * Exercises rendering helpers: lightmap records, post effects, projected shadows, grass culling
 * and instancing, movie playback and the shader manager. Effects are driven by running Host frames
 * or by invoking their private OnRenderImage through reflection. The checks read what Graphics,
 * LightmapSettings and RenderSettings hold afterwards. The constructor clears the static
 * lightmaps, the grass singleton and camera, and the global grass step, so no test sees another's
 * state.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using Game.Asset;
using Game.Logic;
using SLua;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.Rendering;
using Xunit;
using static Bundles;

[Collection("Engine")]
public class EffectsTests : IDisposable
{
    public EffectsTests()
    {
        Host.Reset();
        LightmapSettings.lightmaps = null;
        GrassManager._Instance = null;
        GrassManager.camera = null;
        Grass.globalStep = 0;
    }

    public void Dispose()
    {
        Host.Reset();
    }

    static void Render(Component effect, RenderTexture src, RenderTexture dst)
    {
        // OnRenderImage is non-public, so it is found by reflection and invoked with the source
        // and destination textures.
        effect.GetType().GetMethod("OnRenderImage", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(effect, new object[] { src, dst });
    }

    static Texture2D Tex(string name)
    {
        return new Texture2D(1, 1) { name = name };
    }

    static LightmapData[] Slots(params string[] names)
    {
        // A null name gives a slot with no color texture.
        return Array.ConvertAll(names, n => new LightmapData { lightmapColor = n == null ? null : Tex(n) });
    }

    static Grass Blade(float x, float z)
    {
        return new Grass(new Vector3(x, 0f, z), Quaternion.identity, 1f, new Vector4(1f, 1f, 1f, 1f), 0);
    }

    static Camera GrassCamera()
    {
        var cam = new GameObject("cam").AddComponent<Camera>();
        // The camera sits 5 up and 10 back with no rotation, so it looks along +z and a blade at z
        // -20 lies behind it.
        cam.transform.position = new Vector3(0f, 5f, -10f);
        GrassManager.camera = cam;
        return cam;
    }

    static void AssertNear(Vector3 expected, Vector3 actual)
    {
        Assert.True((expected - actual).magnitude < 1e-3f, expected + " != " + actual);
    }

    [Fact]
    public void LightMapRecordRestoresUpperBankRenderersAndFogThenClearsItsSlot()
    {
        // Ten filled slots, a0 to a9, exist before the record becomes active.
        LightmapSettings.lightmaps = Slots("a0", "a1", "a2", "a3", "a4", "a5", "a6", "a7", "a8", "a9");
        var go = new GameObject("scene");
        // The object stays inactive while the record's data is filled, so the record's startup
        // runs only at SetActive(true), with everything in place.
        go.SetActive(false);
        var renderer = go.AddComponent<MeshRenderer>();
        var record = go.AddComponent<LightMapRecord>();
        // The first renderer asks for slot 6 with its scale offset, and the second asks for 65535,
        // which ends up as -1. The map data puts its far texture into slot 6.
        record.rendererData = new[]
        {
            new LightingRendererData { renderer = renderer, lightmapIndex = 6, lightmapScaleOffset = new Vector4(0.5f, 0.5f, 0.25f, 0f) },
            new LightingRendererData { renderer = go.AddComponent<MeshRenderer>(), lightmapIndex = 65535 },
        };
        record.mapData = new[] { new LightingMapData { originIndex = 6, lightMapFar = Tex("LM_Far6"), lightMapNear = Tex("near"), keyFar = "scene/lm_far6.exr", keyNear = "" } };
        record.fogData = new LightingFogData { isFog = true, fogMode = FogMode.Linear, fogColor = new Color(1f, 0f, 0f), fogStartDistance = 5f, fogEndDistance = 50f };
        // The mode is set before activation so the test can see the record change it to
        // NonDirectional.
        LightmapSettings.lightmapsMode = LightmapsMode.CombinedDirectional;
        go.SetActive(true);

        var slots = LightmapSettings.lightmaps;
        Assert.Equal(6, renderer.lightmapIndex);
        Assert.Equal(new Vector4(0.5f, 0.5f, 0.25f, 0f), renderer.lightmapScaleOffset);
        Assert.Equal(-1, go.GetComponents<MeshRenderer>()[1].lightmapIndex);
        // Slot 4 keeps a4, slot 7 is emptied, and slot 6 holds the record's far texture with no
        // direction texture. The fog settings come from fogData.
        Assert.Equal("a4", slots[4].lightmapColor.name);
        Assert.Null(slots[7].lightmapColor);
        Assert.Same(record.mapData[0].lightMapFar, slots[6].lightmapColor);
        Assert.Null(slots[6].lightmapDir);
        Assert.True(RenderSettings.fog);
        Assert.Equal(FogMode.Linear, RenderSettings.fogMode);
        Assert.Equal(50f, RenderSettings.fogEndDistance);
        Assert.Equal(LightmapsMode.NonDirectional, LightmapSettings.lightmapsMode);

        // Destroying the record clears only slot 6, its own slot; slot 4 keeps a4.
        UnityEngine.Object.DestroyImmediate(go);
        Assert.Null(LightmapSettings.lightmaps[6].lightmapColor);
        Assert.Equal("a4", LightmapSettings.lightmaps[4].lightmapColor.name);
    }

    [Fact]
    public void LightMapRecordAssemblerTakesLowerBankTexturesFromThePool()
    {
        // Only three slots exist before the assembler runs.
        LightmapSettings.lightmaps = Slots("a0", "a1", "a2");
        Texture2D far = Tex("fxfar"), near = Tex("fxnear");
        // The textures are pooled under fx.single, and the keys fxfar and fxnear match their
        // names.
        AssetPool.FillAssetObjs("fx.single", new Asset(), new UnityEngine.Object[] { far, near });
        var go = new GameObject("scene");
        go.SetActive(false);
        var record = go.AddComponent<LightMapRecord>();
        record.mapData = new[] { new LightingMapData { originIndex = 2, keyFar = "fxfar", keyNear = "fxnear" } };
        record.fogData = new LightingFogData { fogDensity = 0.3f };

        // Runs the LightMapRecord assembler directly on the inactive object.
        ComponentAssembler.Parse(go, new[] { new AssetEntry { asset = "LightMapRecord" } });

        var slots = LightmapSettings.lightmaps;
        // The slot array has grown to ten. Slot 2 gets far as its color and near as its direction,
        // slot 0 has no color, and fog is off but takes its density from fogData.
        Assert.Equal(10, slots.Length);
        Assert.Same(far, slots[2].lightmapColor);
        Assert.Same(near, slots[2].lightmapDir);
        Assert.Null(slots[0].lightmapColor);
        Assert.False(RenderSettings.fog);
        Assert.Equal(0.3f, RenderSettings.fogDensity);
    }

    [Fact]
    public void FogCameraFromAPrefabBlitsThroughItsFogMaterialOnAFrame()
    {
        // A camera with the fog effect, whose material and camera both come by ref from the same
        // bundle.
        var go = Prefab("fogcam", Go("cam", "{\"type\":\"Camera\"},{\"type\":\"DynamicFogEffect\",\"fields\":{\"fogMat\":{\"ref\":\"fog\"},\"currentCamera\":{\"ref\":\"cam\"}}}"),
            "{\"type\":\"Material\",\"name\":\"fog\",\"shader\":\"Fx/Fog\"}");
        go.transform.position = new Vector3(1f, 2f, 3f);
        var fog = go.GetComponent<DynamicFogEffect>();
        // One frame renders the camera and blits through fogMat into a target of screen width.
        Host.Frame();

        Assert.Same(go.GetComponent<Camera>(), fog.currentCamera);
        Assert.Same(fog.fogMat, Graphics.lastBlitMaterial);
        Assert.Equal(Screen.width, Graphics.lastBlitDest.width);
        // Clip point (0, 0, -1) is the centre of the near plane. With the camera at (1, 2, 3) and
        // the default near distance of 0.3, it maps to z 3.3.
        Vector4 nearCenter = fog.fogMat.GetMatrix("_ClipToWorld") * new Vector4(0f, 0f, -1f, 1f);
        AssertNear(new Vector3(1f, 2f, 3.3f), (Vector3)(nearCenter / nearCenter.w));
        // After the material is cleared, the next frame leaves the last blit material null.
        fog.fogMat = null;
        Host.Frame();
        Assert.Null(Graphics.lastBlitMaterial);
    }

    [Fact]
    public void CurveTexturesFollowTheCurvesAndUpdateTexturesFlag()
    {
        var cc = new GameObject("cam").AddComponent<ColorCorrectionCurvesComponent>();
        cc.simpleColorCorrectionCurvesShader = Shader.Find("Fx/Simple");
        // Red is flat at 0.25, while green keeps its default, which maps each input to itself.
        cc.redChannel = new AnimationCurve(new Keyframe(0f, 0.25f), new Keyframe(1f, 0.25f));
        RenderTexture src = new RenderTexture(4, 4, 0), dst = new RenderTexture(4, 4, 0);
        Render(cc, src, dst);

        Material mat = Graphics.lastBlitMaterial;
        var rgb = (Texture2D)mat.GetTexture("_RgbTex");
        // The ramp texture's x is the input, so pixel 200 of red reads 0.25 and pixel 51 of green
        // reads 51/255.
        Assert.Equal(0.25f, rgb.GetPixel(200, 0).r, 4);
        Assert.Equal(51 / 255f, rgb.GetPixel(51, 0).g, 4);
        Assert.Equal(1f, mat.GetFloat("_Saturation"));

        // With updateTextures off, rendering does not rebuild the ramp; UpdateParameters does, and
        // the red curve at 2 is stored as 1.
        cc.updateTextures = false;
        cc.redChannel = new AnimationCurve(new Keyframe(0f, 2f), new Keyframe(1f, 2f));
        Render(cc, src, dst);
        Assert.Equal(0.25f, rgb.GetPixel(200, 0).r, 4);
        cc.UpdateParameters();
        Assert.Equal(1f, rgb.GetPixel(200, 0).r);
    }

    [Fact]
    public void AdvancedSelectiveCorrectionNeedsItsShadersAndDepth()
    {
        var cc = new GameObject("cam").AddComponent<ColorCorrectionCurvesComponent>();
        cc.mode = ColorCorrectionCurvesComponent.ColorCorrectionMode.Advanced;
        cc.useDepthCorrection = true;
        cc.selectiveCc = true;
        cc.colorCorrectionCurvesShader = Shader.Find("Fx/Advanced");
        // Selective mode fails the resource check while the selective shader is missing.
        Assert.False(cc.CheckResources());

        cc.colorCorrectionSelectiveShader = Shader.Find("Fx/Selective");
        cc.selectiveToColor = new Color(0f, 0f, 1f);
        var src = new RenderTexture(4, 4, 0);
        Render(cc, src, new RenderTexture(4, 4, 0));

        // Depth correction sets the camera's depth mode. The last blit is the selective pass with
        // its target colour, and its source is a texture other than src.
        Assert.Equal(DepthTextureMode.Depth, cc.GetComponent<Camera>().depthTextureMode);
        Assert.Equal("Fx/Selective", Graphics.lastBlitMaterial.shader.name);
        Assert.Equal(new Color(0f, 0f, 1f), Graphics.lastBlitMaterial.GetColor("_ToColor"));
        Assert.NotSame(src, Graphics.lastBlitSource);
    }

    [Fact]
    public void ShadowSetFromLuaLiesOnTheColliderAlongTheLightWithinReach()
    {
        // The ground's top face is at y 0 and measures 20 by 20.
        var ground = new GameObject("ground").AddComponent<BoxCollider>();
        ground.center = new Vector3(0f, -0.5f, 0f);
        ground.size = new Vector3(20f, 1f, 20f);
        var shadow = new GameObject("hero").AddComponent<FS_ShadowSimple>();
        shadow.transform.position = new Vector3(1f, 3f, 2f);
        var light = new GameObject("light");
        light.transform.position = new Vector3(1f, 6f, 2f);
        using (var s = new LuaState())
        {
            Zenvivio_Lua_FS_ShadowSimple.reg(s.L);
            s["shadow"] = shadow;
            s["light"] = light;
            s.doString("shadow.girth = 2 shadow.shadowHoverHeight = 0.1");
            Host.Frame();
            // With no light source the shadow falls straight down: a square 2 wide around x 1, z 2
            // at y 0.1, with alpha 0.97 at height 3.
            AssertNear(new Vector3(0f, 0.1f, 1f), shadow.corners[0]);
            AssertNear(new Vector3(2f, 0.1f, 3f), shadow.corners[2]);
            AssertNear(Vector3.up, shadow.normal);
            Assert.Equal(0.97f, shadow.color.a, 4);

            // The light is at height 6, twice the hero's height above the ground, so perspective
            // projection doubles the square and moves corner 0 to (-1, 0.1, -0).
            s.doString("shadow.useLightSource = true shadow.lightSource = light shadow.isPerspectiveProjection = true");
            Host.Frame();
            AssertNear(new Vector3(-1f, 0.1f, 0f), shadow.corners[0]);

            // A reach of 2 is shorter than the hero's height of 3 above the ground, so the
            // shadow's alpha drops to 0.
            s.doString("shadow.maxProjectionDistance = 2");
            Host.Frame();
            Assert.Equal(0f, shadow.color.a);
        }
    }

    [Fact]
    public void ProjectionDirAndCameraDepthFollowTheirSettings()
    {
        var caster = new GameObject("caster").AddComponent<DShadowCaster>();
        // (0, -2, 0) is stored normalized as (0, -1, 0, 0) in the global shader vector.
        caster.GlobalProjectionDir = new Vector3(0f, -2f, 0f);
        var depth = new GameObject("cam").AddComponent<TCP2_CameraDepth>();
        Host.Frame();
        Assert.Equal(new Vector4(0f, -1f, 0f, 0f), Shader.GetGlobalVector("_GlobalProjectionDir"));
        Assert.Equal(DepthTextureMode.Depth, depth.GetComponent<Camera>().depthTextureMode);

        using (var s = new LuaState())
        {
            Zenvivio_Lua_TCP2_CameraDepth.reg(s.L);
            s["depth"] = depth;
            // Setting RenderDepth to false from Lua turns the camera's depth mode off on the next
            // frame.
            s.doString("depth.RenderDepth = false");
        }
        Host.Frame();
        Assert.Equal(DepthTextureMode.None, depth.GetComponent<Camera>().depthTextureMode);
    }

    [Fact]
    public void GrassBladeSwaysWithTheStepAndFastAfterStartMove()
    {
        // These speeds and ranges are static, so every blade shares them.
        Grass.normalSpeed = 3;
        Grass.normalSwayRange = 0.1f;
        Grass.fastSpeed = 30;
        Grass.fastSwayRange = 0.4f;
        Grass.fastSpeedCircle = 4;
        var blade = new Grass(new Vector3(2f, 0f, 3f), Quaternion.identity, 2f, new Vector4(1f, 1f, 1f, 1f), 0);
        // The position key is built from x 2 and z 3.
        Assert.Equal(Grass.GetPosKey(2, 3), blade.posKey);
        Grass.MoveStep();
        blade.Move();
        // After one global step the sway offset is sin((1 + selfStep) * 3 degrees) * 0.1. The top
        // point moves by the height of 2 times that offset on both x and z.
        float s = Mathf.Sin((1 + blade.selfStep) * 3 * Mathf.Deg2Rad) * 0.1f;
        Assert.Equal(s, blade.offset.x, 5);
        AssertNear(new Vector3(2f + 2f * s, 2f, 3f + 2f * s), blade.materix.MultiplyPoint(Vector3.up));

        // StartMove switches to the fast sway. The first offset is 0.5 * 0.4 * 0.75, and after
        // four moves in all, matching fastSpeedCircle, the blade stops and stands straight.
        blade.StartMove();
        blade.Move();
        Assert.Equal(0.5f * 0.4f * 0.75f, blade.offset.x, 5);
        for (int i = 0; i < 3; i++)
            blade.Move();
        Assert.False(blade.isplay);
        AssertNear(new Vector3(2f, 2f, 3f), blade.materix.MultiplyPoint(Vector3.up));
    }

    [Fact]
    public void GrassOutsideTheViewIsCulledAndHeroesSetOffTheBladesNearThem()
    {
        // A blade that is set off makes three fast moves.
        Grass.fastSpeedCircle = 3;
        GrassCamera();
        var manager = GrassManager.Instance;
        Grass near = Blade(0f, 0f), far = Blade(5f, 5f), behind = Blade(0f, -20f);
        foreach (var g in new[] { near, far, behind })
            manager.AddItem(g);
        // The blade at z -20 is behind the camera and is culled, and the other two stay in
        // insertion order.
        manager.CheckGrassInView();
        Assert.Equal(new[] { near, far }, manager.tempGrassList);
        Assert.False(behind.isshow);

        // A hero at (0.5, 0, 0.5) under key 7 sets off only the near blade. Two more updates with
        // no heroes use up its three moves and empty the moving list.
        manager.UpdateAllList(new Dictionary<int, Vector3> { { 7, new Vector3(0.5f, 0f, 0.5f) } });
        Assert.Equal(new[] { near }, manager.movingList);
        Assert.Equal(1, near.passStep);
        Assert.False(far.isplay);
        manager.UpdateAllList(null);
        manager.UpdateAllList(null);
        Assert.Empty(manager.movingList);
    }

    [Fact]
    public void GrassInstancedDrawsTheBladesInViewPerMaterialWithTheirColors()
    {
        var cam = GrassCamera();
        var go = new GameObject("grass");
        // Three blades: an in-view one with mat_id 1, an in-view one with mat_id 0, and a mat_id 1
        // blade behind the camera.
        go.AddComponent<GrassInstancedData>().grassDataList = new List<GrassData>
        {
            new GrassData { pos = Vector3.zero, rotation = Quaternion.identity, scale = 1f, color = new Vector4(0f, 1f, 0f, 1f), mat_id = 1 },
            new GrassData { pos = new Vector3(1f, 0f, 1f), rotation = Quaternion.identity, scale = 1f, color = new Vector4(1f, 1f, 1f, 1f), mat_id = 0 },
            new GrassData { pos = new Vector3(0f, 0f, -20f), rotation = Quaternion.identity, scale = 1f, color = new Vector4(1f, 1f, 1f, 1f), mat_id = 1 },
        };
        var grass = go.AddComponent<GrassInstanced>();
        grass.instanceMaterial = new Material(Shader.Find("Fx/Grass0"));
        Material mat1 = new Material(Shader.Find("Fx/Grass1"));
        Host.Frame();
        // AddMat returns index 1 for the second material.
        Assert.Equal(1, grass.AddMat(mat1));
        Host.Frame();

        // The last instanced draw uses material 1 with only the in-view blade and its green
        // colour.
        Assert.Same(mat1, Graphics.lastInstancedMaterial);
        Assert.Single(Graphics.lastInstancedMatrices);
        Assert.Equal(new Vector4(0f, 1f, 0f, 1f), Graphics.lastInstancedProperties.GetVectorArray("_Color")[0]);

        // In command buffer mode both in-view blades go into one buffer after forward opaque, and
        // destroying the object removes that buffer from the camera.
        grass.useCommandBuffer = true;
        Host.Frame();
        Assert.Equal(2, cam.GetCommandBuffers(CameraEvent.AfterForwardOpaque)[0].instancedCount);
        UnityEngine.Object.DestroyImmediate(go);
        Assert.Empty(cam.GetCommandBuffers(CameraEvent.AfterForwardOpaque));
    }

    [Fact]
    public void MoviePlayerPlaysThePathThenCallsOnFinish()
    {
        var player = new GameObject("movie").AddComponent<MoviePlayer>();
        int finished = 0;
        player.onFinish.AddListener(() => finished++);
        // An empty path plays nothing, so three frames pass without onFinish.
        player.path = "";
        player.Play();
        Host.RunUntil(() => false, 3);
        Assert.Equal(0, finished);

        player.path = "intro.mp4";
        // Play(false) uses the Hidden control mode and plain Play uses CancelOnInput; onFinish
        // fires once within 5 frames.
        player.Play(false);
        Assert.Equal("intro.mp4", Handheld.lastMoviePath);
        Assert.Equal(FullScreenMovieControlMode.Hidden, Handheld.lastMovieControlMode);
        Assert.True(Host.RunUntil(() => finished == 1, 5));
        player.Play();
        Assert.Equal(FullScreenMovieControlMode.CancelOnInput, Handheld.lastMovieControlMode);
    }

    [Fact]
    public void ShaderManagerTakesShadersFromTheLoadedBundle()
    {
        // A record mapping fx/shaders to shaders.folder, built in memory.
        var record = ScriptableObject.CreateInstance<AssetRecordScriptableObject>();
        record.dependencyEntries = new[] { new AssetDependencyEntry { path = "fx/shaders", physicalPaths = new[] { "shaders.folder" } } };
        AssetRecord.Initialize(record);
        AssetManager.GetInstance();
        var bundle = AssetBundle.LoadFromMemory(Encoding.UTF8.GetBytes("{\"objects\":[{\"type\":\"Shader\",\"name\":\"Fx/Bundled\"}]}"));
        // The shader bundle is parsed into the pool directly, without a load request.
        AssetPool.ParseShaderBundleByObjs("shaders.folder", 0, bundle);
        var manager = CSShaderManager.GetInstance();
        // Before InitShader, GetShader returns what Shader.Find gives for the name.
        manager.TempInitShader();
        Assert.Same(Shader.Find("Fx/Bundled"), manager.GetShader("Fx/Bundled"));

        bool called = false;
        manager.InitShader("fx/shaders", 0, "shaders.folder", () => called = true);
        // One poll of the loading entries completes InitShader. After it the name resolves to the
        // bundle's shader, while UnlitTexture still resolves to Shader.Find's shader.
        LoadingEntryManager.PollLoadingEntry();

        Assert.True(called);
        Assert.Same(bundle.LoadAsset("Fx/Bundled"), manager.GetShader("Fx/Bundled"));
        Assert.Same(Shader.Find(CSShaderManager.UnlitTexture), manager.GetShader(CSShaderManager.UnlitTexture));
    }
}
