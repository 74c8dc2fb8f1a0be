/*
 * Exercises the game's custom UI components against the engine host: pointer events go straight to
 * objects through ExecuteEvents, frames advance through Host, and meshes are built and read back
 * as vertex lists. Components come from plain AddComponent calls or from JSON prefab descriptions,
 * and some tests drive them from a Lua state with registered bindings. Every test starts and ends
 * with Host.Reset. Dispose also clears the raycast list, restores the screen width and nulls the
 * UI camera, Lua state and sound manager singletons, so objects one test sets on shared engine
 * state do not reach the next.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Game.Logic;
using SLua;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;
using static Bundles;
using static Reflect;

/// <summary>
/// Tests in the same xUnit collection do not run in parallel, which these need because they all
/// touch process-wide engine state.
/// </summary>
[Collection("Engine")]
public class UiTests : IDisposable
{
    public UiTests()
    {
        Host.Reset();
    }

    public void Dispose()
    {
        Host.Reset();
        Host.raycastResults.Clear();
        // 1280 is the width every test sees unless it changes it; the UIEffectScale test raises it
        // to 1440.
        Host.screenWidth = 1280;
        // The singletons' private fields are cleared by reflection, since tests that set them
        // leave them pointing at objects made only for that test.
        SetField(typeof(GameContext), GameContext.GetInstance(), "uiCamera", null);
        SetField(typeof(LuaSvrManager), LuaSvrManager.GetInstance(), "luaState", null);
        CSSoundManager.instance = null;
    }

    static PointerEventData Send<T>(GameObject go, ExecuteEvents.EventFunction<T> f) where T : IEventSystemHandler
    {
        // No event system is needed: Execute calls the handler on go itself, with no raycast
        // involved.
        var data = new PointerEventData(null);
        ExecuteEvents.Execute(go, data, f);
        return data;
    }

    static List<UIVertex> Verts(VertexHelper vh)
    {
        var list = new List<UIVertex>();
        // UIVertex is a struct, so one variable can be reused: each Add stores its own copy.
        var v = new UIVertex();
        for (int i = 0; i < vh.currentVertCount; i++)
        {
            vh.PopulateUIVertex(ref v, i);
            list.Add(v);
        }
        return list;
    }

    /// <summary>
    /// Builds a w by h quad whose UVs span 0 to 0.1 across and 0 to 0.05 up, split into triangles
    /// 0-1-2 and 2-3-0, so its vertex stream has six entries.
    /// </summary>
    static VertexHelper Quad(float w, float h)
    {
        var vh = new VertexHelper();
        vh.AddVert(new Vector3(0, 0), Color.white, new Vector2(0, 0));
        vh.AddVert(new Vector3(0, h), Color.white, new Vector2(0, 0.05f));
        vh.AddVert(new Vector3(w, h), Color.white, new Vector2(0.1f, 0.05f));
        vh.AddVert(new Vector3(w, 0), Color.white, new Vector2(0.1f, 0));
        vh.AddTriangle(0, 1, 2);
        vh.AddTriangle(2, 3, 0);
        return vh;
    }

    /// <summary>
    /// Exists only to reach the protected OnPopulateMesh and return the mesh it fills.
    /// </summary>
    class MeshText : TextPopulate
    {
        public VertexHelper Build() { var vh = new VertexHelper(); OnPopulateMesh(vh); return vh; }
    }

    /// <summary>
    /// Same purpose as MeshText, for the mask.
    /// </summary>
    class MeshMask : OutMask
    {
        public VertexHelper Build() { var vh = new VertexHelper(); OnPopulateMesh(vh); return vh; }
    }

    [Fact]
    public void EraserDragClearsTheBrushAndTheBandBetweenFramesButNothingPastTheEdge()
    {
        var cam = new GameObject("UICamera").AddComponent<Camera>();
        cam.orthographic = true;
        // With orthographicSize at half the screen height, one world unit spans one screen pixel.
        cam.orthographicSize = Screen.height / 2f;
        SetField(typeof(GameContext), GameContext.GetInstance(), "uiCamera", cam);
        var tex = new Texture2D(64, 16);
        tex.SetPixels(Array.ConvertAll(new Color[64 * 16], c => Color.white));
        var go = new GameObject("eraser");
        go.AddComponent<RawImage>().texture = tex;
        go.AddComponent<EraserImage>().pixelrange = 3;
        // The pointer starts 31 pixels left of centre and moves 11 pixels right before the next
        // frame.
        Input.mousePosition = new Vector3(Screen.width / 2 - 31, Screen.height / 2);
        Send(go, ExecuteEvents.pointerDownHandler);
        Host.Frame();
        Input.mousePosition = new Vector3(Screen.width / 2 - 20, Screen.height / 2);
        Host.Frame();
        Send(go, ExecuteEvents.pointerUpHandler);

        var erased = (Texture2D)go.GetComponent<RawImage>().texture;
        // Erasing works on a new texture swapped into the RawImage; the assigned one is left
        // alone.
        Assert.NotSame(tex, erased);
        Assert.Equal(0f, erased.GetPixel(1, 8).a);
        // (4,8) and (1,11) lie 3 pixels from (1,8), the reach that pixelrange 3 gives the brush.
        Assert.Equal(0f, erased.GetPixel(4, 8).a);
        Assert.Equal(0f, erased.GetPixel(1, 11).a);
        // (8,10) is only covered by the band joining the two frame positions, while (8,12) lies
        // just outside it.
        Assert.Equal(0f, erased.GetPixel(8, 10).a);
        Assert.Equal(1f, erased.GetPixel(8, 12).a);
        // Columns from 16 on stay opaque, so the stroke does not spill past its end.
        for (int x = 16; x < 64; x++)
            for (int y = 0; y < 16; y++)
                Assert.Equal(1f, erased.GetPixel(x, y).a);
        // Reset restores alpha in the erased texture object itself, so the earlier hole reads
        // opaque again.
        go.GetComponent<EraserImage>().Reset();
        Assert.Equal(1f, erased.GetPixel(1, 8).a);
    }

    [Fact]
    public void EraserFromAPrefabErasesItsTextureUnderThePointer()
    {
        var cam = new GameObject("UICamera").AddComponent<Camera>();
        cam.orthographic = true;
        cam.orthographicSize = Screen.height / 2f;
        SetField(typeof(GameContext), GameContext.GetInstance(), "uiCamera", cam);
        // Prefab builds the object from JSON component entries; m_Texture refers by name to the
        // card texture asset described after them.
        var go = Prefab("eraser", Go("eraser", "{\"type\":\"UI.RawImage\",\"fields\":{\"m_Texture\":{\"ref\":\"card\"}}},{\"type\":\"EraserImage\",\"fields\":{\"pixelrange\":3}}"),
            "{\"type\":\"Texture2D\",\"name\":\"card\",\"width\":64,\"height\":16}");
        var tex = (Texture2D)go.GetComponent<RawImage>().texture;
        // The texture is filled white after loading, so every pixel starts opaque.
        tex.SetPixels(Array.ConvertAll(new Color[64 * 16], c => Color.white));
        // The pointer sits at screen centre, which the asserts expect to land on pixel (32,8), the
        // middle of 64 by 16.
        Input.mousePosition = new Vector3(Screen.width / 2, Screen.height / 2);
        Send(go, ExecuteEvents.pointerDownHandler);
        Host.Frame();

        var erased = (Texture2D)go.GetComponent<RawImage>().texture;
        Assert.Equal(0f, erased.GetPixel(32, 8).a);
        Assert.Equal(1f, erased.GetPixel(0, 0).a);
        // The prefab's own texture keeps its pixels; only the texture now on the RawImage is
        // erased.
        Assert.Equal(1f, tex.GetPixel(32, 8).a);
    }

    [Fact]
    public void OutlineExGrowsEachTriangleByTheWidthAndPassesTheUvRect()
    {
        var go = new GameObject("text");
        go.AddComponent<Text>();
        var outline = go.AddComponent<OutlineEx>();
        outline.OutlineWidth = 2;
        var vh = Quad(20, 10);
        var before = new List<UIVertex>();
        // The stream is read before ModifyMesh so each vertex can be compared with its unmodified
        // position.
        vh.GetUIVertexStream(before);
        outline.ModifyMesh(vh);
        var after = Verts(vh);
        Assert.Equal(6, after.Count);
        for (int i = 0; i < 6; i++)
        {
            Vector3 p = before[i].position;
            // Each vertex moves 2 units away from the quad centre (10,5) on both axes, e.g. (0,0)
            // becomes (-2,-2) and (20,10) becomes (22,12).
            Assert.Equal(new Vector3(p.x + (p.x > 10 ? 2 : -2), p.y + (p.y > 5 ? 2 : -2), 0), after[i].position);
            // uv1 and uv2 hold the low and high corners of the quad's UV rect.
            Assert.Equal(new Vector2(0, 0), after[i].uv1);
            Assert.Equal(new Vector2(0.1f, 0.05f), after[i].uv2);
        }
        // The UV grows with the position: 2 units of a 20-unit width spanning 0.1 UV is 0.01, and
        // 2 of 10 units spanning 0.05 is also 0.01, so vertex 0 gets (-0.01,-0.01).
        Assert.Equal(-0.01f, after[0].uv0.x, 5);
        Assert.Equal(-0.01f, after[0].uv0.y, 5);
    }

    [Fact]
    public void TextGradientColoursFromBottomToTop()
    {
        var go = new GameObject("text");
        go.AddComponent<Text>();
        var g = go.AddComponent<TextGradient>();
        g.TopColor = Color.red;
        g.BottomColor = Color.blue;
        var vh = Quad(20, 10);
        // A fifth vertex halfway up checks the blend between the two colours.
        vh.AddVert(new Vector3(5, 5), Color.white, Vector2.zero);
        g.ModifyMesh(vh);
        var v = Verts(vh);
        Assert.Equal(new Color32(0, 0, 255, 255), v[0].color);
        Assert.Equal(new Color32(255, 0, 0, 255), v[1].color);
        // At y 5 of 10 the colour is half red and half blue, and 127.5 ends up as 128.
        Assert.Equal(new Color32(128, 0, 128, 255), v[4].color);
    }

    [Fact]
    public void TextGradientFromAPrefabColoursItsTextOnAFrame()
    {
        // Missing JSON colour channels are left at zero, so TopColor is opaque red and BottomColor
        // opaque blue.
        var go = Prefab("label", Go("label", "{\"type\":\"RectTransform\"},{\"type\":\"UI.Text\"},"
            + "{\"type\":\"TextGradient\",\"fields\":{\"TopColor\":{\"r\":255,\"a\":255},\"BottomColor\":{\"b\":255,\"a\":255}}}"));
        var text = go.GetComponent<Text>();
        Host.Frame();

        // One frame is expected to rebuild the text, clearing its dirty flag and leaving a mesh
        // whose vertex 1 has the top colour.
        Assert.False(text.verticesDirty);
        Assert.Equal(new Color32(255, 0, 0, 255), Verts(text.lastMesh)[1].color);
    }

    [Fact]
    public void TextPopulateLaysOutMeasuresAndShapesItsMesh()
    {
        var go = new GameObject("text");
        go.SetActive(false);
        var t = go.AddComponent<MeshText>();
        t.NotFresh = true;
        go.SetActive(true);
        // While NotFresh is true a text change leaves the vertices clean; once it is cleared, a
        // font size change marks them dirty again.
        t.text = "x";
        Assert.False(t.verticesDirty);
        t.NotFresh = false;
        t.fontSize = 10;
        Assert.True(t.verticesDirty);
        t.lineSpacing = 1.5f;
        float w = 25, h = 0;
        // Init takes width and height by reference; with font size 10 and line spacing 1.5, the
        // asserts expect the text to come back measured as 20 by 40.
        t.Init("abc\nd", ref w, ref h);
        Assert.Equal("abc\nd", t.text);
        Assert.Equal(20f, w);
        Assert.Equal(40f, h);
        // ls starts at -1 so the assert shows that GetLineInfo writes it.
        float cw = 0, ch = 0, lh = 0, ls = -1, sp = 0;
        t.GetCharWidth(2, ref cw, ref ch);
        Assert.Equal(new[] { 10f, 10f }, new[] { cw, ch });
        t.GetLineInfo(0, ref lh, ref ls, ref sp);
        Assert.Equal(new[] { 10f, 0f, 5f }, new[] { lh, ls, sp });

        // SetVertsInfo takes a Lua table; this one maps key 1 to 0.
        using (var s = new LuaState())
        {
            var hide = new LuaTable(s);
            hide[1] = 0;
            t.SetVertsInfo(hide);
        }
        int called = 0;
        // populateAction is expected to see the finished vertex helper, and it records how many
        // vertices the helper holds.
        t.populateAction = vh => called = vh.currentVertCount;
        var mesh = Verts(t.Build());
        Assert.Equal(16, called);
        Assert.Equal(new Vector3(10, 0), mesh[0].position);
    }

    [Fact]
    public void OutMaskLeavesAHoleOverTheTargetWidenedByTheOutline()
    {
        var go = new GameObject("mask");
        go.AddComponent<RectTransform>();
        var mask = go.AddComponent<MeshMask>();
        // With no target, the mask is a single quad of four vertices.
        Assert.Equal(4, mask.Build().currentVertCount);
        var target = new GameObject("target").AddComponent<RectTransform>();
        target.sizeDelta = new Vector2(20, 20);
        target.localPosition = new Vector3(10, 0);
        mask.SetTarget(target);
        // The hole is the 20 by 20 target at x 10, widened by 5 on each side: x from 10-15 = -5 to
        // 10+15 = 25, y from -15 to 15.
        mask.SetOutline(5);
        var v = Verts(mask.Build());
        Assert.Equal(16, v.Count);
        // x -50 is the left edge the asserts expect for the mask's own rect.
        Assert.Equal(new Vector3(-50, -15), v[1].position);
        Assert.Equal(new Vector3(-50, 15), v[4].position);
        Assert.Equal(new Vector3(-5, 15), v[10].position);
        Assert.Equal(new Vector3(25, -15), v[12].position);
    }

    [Fact]
    public void TransitionButtonScalesOnPressAndReleaseAndPlaysItsSound()
    {
        using (var s = new LuaState())
        {
            SetField(typeof(LuaSvrManager), LuaSvrManager.GetInstance(), "luaState", s);
            // With the C# sound manager absent, the played id is expected to reach the stub
            // SoundManager defined in Lua, which logs it.
            CSSoundManager.instance = null;
            s.doString("played = {} SoundManager = {Instance = {Play = function(self, id) played[#played + 1] = id end}}");
            var go = new GameObject("button");
            go.transform.localScale = new Vector3(2, 2, 2);
            var b = go.AddComponent<TransitionButton>();
            b.soundId = 7;
            Send(go, ExecuteEvents.pointerDownHandler);
            Assert.True(b.isstart);
            // The default press scales to 0.9 of the starting size, 2 to 1.8, and release restores
            // 2.
            Assert.Equal(new Vector3(1.8f, 1.8f, 1.8f), go.transform.localScale);
            Send(go, ExecuteEvents.pointerUpHandler);
            Assert.Equal(new Vector3(2, 2, 2), go.transform.localScale);

            // The New type does not scale at once; within 10 frames the scale is expected to reach
            // 2 × 0.5 = 1.
            b.buttonType = TransitionButton.ButtonType.New;
            b.newScaleRate = 0.5f;
            b.soundSetting = false;
            Send(go, ExecuteEvents.pointerDownHandler);
            Assert.Equal(new Vector3(2, 2, 2), go.transform.localScale);
            Assert.True(Host.RunUntil(() => go.transform.localScale == Vector3.one, 10));
            // Only one id is logged across both presses; soundSetting false on the second press is
            // expected to keep it silent.
            Assert.Equal("7", s.doString("return table.concat(played, ',')"));
        }
    }

    [Fact]
    public void LuaListenersGetTheEnterAndExitOfACustomEnterExsitButton()
    {
        using (var s = new LuaState())
        {
            // Both bindings are registered so Lua can reach onEnter and onExsit and call
            // AddListener on them.
            Zenvivio_Lua_UnityEngine_Events_UnityEvent.reg(s.L);
            Zenvivio_Lua_CustomEnterExsitButton.reg(s.L);
            var go = new GameObject("button");
            s["btn"] = go.AddComponent<CustomEnterExsitButton>();
            s.doString(@"log = {}
                btn.onEnter:AddListener(function() log[#log + 1] = 'enter' end)
                btn.onExsit:AddListener(function() log[#log + 1] = 'exit' end)");
            Send(go, ExecuteEvents.pointerEnterHandler);
            Send(go, ExecuteEvents.pointerExitHandler);
            // In hardcoreModel the enter is expected not to reach Lua while the exit still does,
            // even with a press between them.
            s.doString("btn.hardcoreModel = true");
            Send(go, ExecuteEvents.pointerEnterHandler);
            Send(go, ExecuteEvents.pointerDownHandler);
            Send(go, ExecuteEvents.pointerExitHandler);
            Assert.Equal("enter,exit,exit", s.doString("return table.concat(log, ',')"));
        }
    }

    [Fact]
    public void TransmitPassesAClickToTheObjectsBeneath()
    {
        new GameObject("EventSystem").AddComponent<EventSystem>();
        var top = new GameObject("top");
        top.AddComponent<Transmit>();
        var below = new GameObject("below");
        int clicks = 0;
        below.AddComponent<Button>().onClick.AddListener(() => clicks++);
        // The raycast list holds top first and below second, so below is the object beneath the
        // click.
        Host.raycastResults.Add(new RaycastResult { gameObject = top });
        Host.raycastResults.Add(new RaycastResult { gameObject = below });
        var data = new PointerEventData(EventSystem.current) { pointerCurrentRaycast = Host.raycastResults[0] };
        ExecuteEvents.Execute(top, data, ExecuteEvents.pointerClickHandler);
        // The click sent only to top is expected to reach the Button on below exactly once.
        Assert.Equal(1, clicks);
    }

    [Fact]
    public void DelayShowsItsObjectOnlyAfterDelayTime()
    {
        var go = new GameObject("delayed");
        go.SetActive(false);
        go.AddComponent<Delay>().delayTime = 0.5f;
        // Activation is undone at once, and the object turns on again once Time.time reaches
        // delayTime, checked over up to 30 frames.
        go.SetActive(true);
        Assert.False(go.activeSelf);
        Assert.True(Host.RunUntil(() => go.activeSelf, 30));
        Assert.True(Time.time >= 0.5f);
    }

    [Fact]
    public void SortingOrderCtrlOrdersTheRenderersItCollected()
    {
        var go = new GameObject("effect");
        var child = new GameObject("child");
        child.transform.SetParent(go.transform, false);
        child.SetActive(false);
        var first = child.AddComponent<MeshRenderer>();
        var ctrl = go.AddComponent<SortingOrderCtrl>();
        // The child is inactive and its renderer predates the controller, yet setting Order
        // reaches it; the renderer added after the controller stays at 0 until Awake runs again.
        ctrl.Order = 5;
        var later = go.AddComponent<MeshRenderer>();
        Assert.Equal(5, first.sortingOrder);
        Assert.Equal(0, later.sortingOrder);
        ctrl.Awake();
        Assert.Equal(5, later.sortingOrder);
    }

    [Fact]
    public void NpcCtrlCallsLuaOnStartAndClick()
    {
        using (var s = new LuaState())
        {
            Zenvivio_Lua_NpcCtrl.reg(s.L);
            var go = new GameObject("npc");
            s["npc"] = go.AddComponent<NpcCtrl>();
            s.doString("npc.onStart = function() started = true end npc.onClick = function(id) clicked = id end");
            // One frame lets the component start, which is expected to call onStart.
            Host.Frame();
            Send(go, ExecuteEvents.pointerClickHandler);
            Assert.Equal(true, s["started"]);
            // Lua numbers arrive in C# as double, so the instance ID passed to onClick is compared
            // as one.
            Assert.Equal((double)go.GetInstanceID(), s["clicked"]);
        }
    }

    [Fact]
    public void Mouse3DClickerCallsItsLuaHandlerOnMouseDown()
    {
        using (var s = new LuaState())
        {
            Zenvivio_Lua_Mouse3DClicker.reg(s.L);
            var clicker = new GameObject("box").AddComponent<Mouse3DClicker>();
            s["clicker"] = clicker;
            s.doString("clicks = 0 clicker.onClick = function() clicks = clicks + 1 end");
            // Unity sends OnMouseDown when a click lands on the object's collider.
            typeof(Mouse3DClicker).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(clicker, null);
            // The Lua counter comes back as a double, hence 1.0.
            Assert.Equal(1.0, s["clicks"]);
        }
    }

    [Fact]
    public void UIEffectScaleStretchesWidthByTheScreenAspect()
    {
        // With the width raised from 1280 to 1440 and the height unchanged, x is expected to scale
        // by 1440/1280 = 1.125 and y to stay 1.
        Host.screenWidth = 1440;
        var go = new GameObject("effect");
        go.AddComponent<UIEffectScale>();
        Host.Frame();
        Assert.Equal(1.125f, go.transform.localScale.x, 4);
        Assert.Equal(1f, go.transform.localScale.y);
    }
}
