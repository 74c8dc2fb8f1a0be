/*
 * Tests the Lua bridge by running script in the state that LuaSvrManager builds, with the
 * GameContext singleton exposed as the global ctx, and checking how bound C# types behave when
 * called from Lua. The constructor clears the GameContext and LuaSvrManager singletons and the
 * sound manager instance by reflection before initializing, so each test starts from a new manager
 * and context. Dispose resets the host and disposes the state. Tests that wait on Unity's update
 * loop advance it with Host.Frame or Host.RunUntil.
 */
using System;
using System.Reflection;
using Game.Logic;
using SLua;
using UnityEngine;
using UnityEngine.EventSystems;
using Xunit;
using static Reflect;

/// <summary>
/// Tests in the same xUnit collection never run in parallel, which these need because they share
/// static singletons and the Host fake.
/// </summary>
[Collection("Engine")]
public class LuaBridgeTests : IDisposable
{
    readonly LuaState s;
    /// <summary>
    /// Reads the singleton on every access instead of caching it, so it follows the instance the
    /// constructor resets.
    /// </summary>
    GameContext Ctx { get { return GameContext.GetInstance(); } }

    // The state comes from LuaSvrManager, which runs all three bind lists.
    public LuaBridgeTests()
    {
        Host.Reset();
        // The singleton fields must be cleared before GetInstance below, or Initialize would run
        // against the previous test's objects.
        SetField(typeof(GameContext), null, "instance", null);
        SetField(typeof(LuaSvrManager), null, "instance", null);
        CSSoundManager.instance = null;
        // Initialize gets null and an empty completion callback.
        LuaSvrManager.GetInstance().Initialize(null, () => { });
        s = LuaSvrManager.GetInstance().LuaState;
        // Points the context at the same state, so context code that calls into Lua uses this
        // test's state.
        SetField(typeof(GameContext), Ctx, "luaState", s);
        s["ctx"] = Ctx;
    }

    public void Dispose()
    {
        Host.Reset();
        SetField(typeof(LuaSvrManager), null, "instance", null);
        // The state is disposed only after the manager's instance field is cleared.
        s.Dispose();
    }

    [Fact]
    public void LuaReadsCtxPathsAndCallsItsMethods()
    {
        SetField(typeof(GameContext), Ctx, "localResPath", "/data/res");
        SetField(typeof(GameContext), Ctx, "loaderManager", new GameObject("root").AddComponent<LoaderManager>());
        // InvokeNextFrame only queues the function, so done is still nil when the script returns
        // (r[3]); it becomes true only after frames are run below.
        var r = (LuaTable)s.doString(@"
            ctx:InvokeNextFrame(function() done = true end)
            return { ctx.LocalResPath, ctx:FileNameToPath('ui$icon$a.png'), done }");
        Assert.Equal("/data/res", r[1]);
        // Each dollar-separated segment before the last becomes a folder, and the full name is
        // kept as the file name: 'ui$icon$a.png' gives 'ui/icon/ui$icon$a.png'.
        Assert.Equal("ui/icon/ui$icon$a.png", r[2]);
        Assert.Null(r[3]);
        Assert.True(Host.RunUntil(() => true.Equals(s["done"]), 3));
    }

    [Fact]
    public void ABoolParameterTakesOnlyALuaBoolean()
    {
        s["movie"] = new GameObject("movie").AddComponent<MoviePlayer>();
        // Play is called once with a string where a boolean is required, and once with the
        // argument missing; both calls must fail under pcall.
        var r = (LuaTable)s.doString("local ok1, e1 = pcall(movie.Play, movie, 'yes') return { ok1, e1, pcall(movie.Play, movie) }");
        Assert.Equal(false, r[1]);
        Assert.Contains("Boolean expected", (string)r[2]);
        Assert.Equal(false, r[3]);
    }

    [Fact]
    public void CallCycleNotUpdateCallsLuaInUnityOrder()
    {
        // Cycle records the name of each callback as it fires, including Update, which the
        // component must not forward.
        s.doString(@"calls = {} Cycle = {}
            for _, n in ipairs({'Awake', 'OnEnable', 'Start', 'OnDisable', 'OnDestroy', 'Update'}) do
                Cycle[n] = function(self) calls[#calls + 1] = n end
            end");
        var go = new GameObject("cycle");
        // On an inactive GameObject, Unity holds back Awake until activation, so SetClass can
        // attach the Lua class before Awake runs.
        go.SetActive(false);
        s["c"] = go.AddComponent<LuaCallCycleNotUpdate>();
        s.doString("c:SetClass('Cycle')");
        go.SetActive(true);
        // Two frames are enough for Start, and for Update had it been forwarded; Update's absence
        // from the expected string shows it is not.
        Host.Frame();
        Host.Frame();
        UnityEngine.Object.Destroy(go);
        Assert.Equal("Awake OnEnable Start OnDisable OnDestroy", s.doString("return table.concat(calls, ' ')"));
    }

    [Fact]
    public void DownUpBaseForwardsPointerDownAndUp()
    {
        // AfterInit stores its argument on self, and the assertion at the end finds it on the Btn
        // table, which shows self is the class table itself.
        s.doString(@"log = {} Btn = {}
            function Btn:AfterInit(t) self.t = t end
            function Btn:OnPointerDown() log[#log + 1] = 'down' end
            function Btn:OnPointerUp() log[#log + 1] = 'up' end");
        var go = new GameObject("btn");
        s["b"] = go.AddComponent<LuaBehaviourDownUpBase>();
        // SetClass returns the class table, and GetClass then returns that same table.
        s.doString("assert(b:SetClass('Btn') == Btn and b:GetClass() == Btn)");
        var data = new PointerEventData(null);
        ExecuteEvents.Execute(go, data, ExecuteEvents.pointerDownHandler);
        ExecuteEvents.Execute(go, data, ExecuteEvents.pointerUpHandler);
        Assert.Equal("down up", s.doString("return table.concat(log, ' ')"));
        Assert.Same(go.transform, ((LuaTable)s["Btn"])["t"]);
    }

    [Fact]
    public void MapClickerIgnoresClicksWhileLocked()
    {
        // The clicker forwards clicks to the global SceneMapClicker class, which here records each
        // position it receives.
        s.doString("clicks = {} SceneMapClicker = {} function SceneMapClicker:Click(p) clicks[#clicks + 1] = p end");
        var clicker = new GameObject("map").AddComponent<CSMapClicker>();
        Ctx.mapClicker = clicker;
        var data = new PointerEventData(null);
        data.pointerPressRaycast.worldPosition = new Vector3(1, 2, 3);
        // While locked, both the pointer event and a direct Click call are dropped, so only the
        // click after unlocking is recorded, with the raycast position (1, 2, 3).
        s.doString("ctx:LockMapClicker(true)");
        clicker.OnPointerClick(data);
        clicker.Click(Vector3.one);
        s.doString("ctx:LockMapClicker(false)");
        clicker.OnPointerClick(data);
        Assert.Equal(new Vector3(1, 2, 3), s.doString("assert(#clicks == 1) return clicks[1]"));
    }

    [Fact]
    public void NormalJsonMapsArraysObjectsBoolsAndNumbers()
    {
        // Numbers come back as strings (2 becomes "2", and a value past the 32-bit range keeps
        // every digit), booleans stay booleans, JSON null becomes nil, and whitespace-only input
        // gives a nil table.
        var r = (LuaTable)s.doString(@"
            local t = Game.Logic.NormalJson('{""a"":[""x"",2,true,{""b"":1},null,1099511627776],""c"":false,""d"":1.5,""e"":null}').table
            return { t.a[1], t.a[2], t.a[3], t.a[4].b, t.c, t.d, t.a[6], t.a[5] == nil and t.e == nil, Game.Logic.NormalJson(' ').table }");
        Assert.Equal("x", r[1]);
        Assert.Equal("2", r[2]);
        Assert.Equal(true, r[3]);
        Assert.Equal("1", r[4]);
        Assert.Equal(false, r[5]);
        Assert.Equal("1.5", r[6]);
        Assert.Equal("1099511627776", r[7]);
        Assert.Equal(true, r[8]);
        Assert.Null(r[9]);
    }

    [Fact]
    public void GFunctionProxyCallsGlobalsAndManagerInstances()
    {
        // CallMgrMethod looks up a global manager, takes its Instance and calls the named method
        // on it with Instance as self; extra arguments are passed along.
        s.doString(@"Mgr = { Instance = { tag = 'i' } }
            function Mgr.Instance:Get(p) return self.tag .. (p or '') end
            function twice(a) return a * 2 end");
        Assert.Equal("i", LuaGFunctionProxy.CallMgrMethod("Mgr", "Get"));
        Assert.Equal("ip", LuaGFunctionProxy.CallMgrMethod("Mgr", "Get", "p"));
        // A manager that does not exist gives null instead of an error.
        Assert.Null(LuaGFunctionProxy.CallMgrMethod("NoMgr", "Get"));
        // A Lua number comes back to C# as a double, so 3 * 2 arrives as 6.0.
        Assert.Equal(6.0, LuaGFunctionProxy.CallMethod("twice", 3));
    }

    [Fact]
    public void SoundManagerPlaysOnceTheScriptDefinesPlay()
    {
        // The first two calls come before SoundManager exists and before it has Play; neither may
        // throw, and neither leaves any entry.
        CSSoundManager.GetInstance().PlayButton(1);
        s.doString("played = {} SoundManager = { Instance = {} }");
        CSSoundManager.GetInstance().PlayButton(2);
        // If self were not the Instance, the entry would be false and table.concat would fail, so
        // the assertion also checks how the method is called.
        s.doString("function SoundManager.Instance:Play(id) played[#played + 1] = self == SoundManager.Instance and id end");
        CSSoundManager.GetInstance().PlayButton(5);
        Assert.Equal("5", s.doString("return table.concat(played, ' ')"));
    }

    [Fact]
    public void UtilsGmaeLogicGetterReadsLiveTransformAndZeroesDestroyedOne()
    {
        var go = new GameObject("t");
        go.transform.position = new Vector3(1, 2, 3);
        s["t"] = go.transform;
        // GetPosition returns three values, formatted with %g so the numbers compare as plain
        // text.
        const string get = "return string.format('%g %g %g', UtilsGmaeLogic.GetPosition(t, 9, 9, 9))";
        Assert.Equal("1 2 3", s.doString(get));
        UnityEngine.Object.Destroy(go);
        // Once the GameObject is destroyed, the getter returns zeros instead of failing, and a nil
        // transform does the same; SetPosition on nil must not throw.
        Assert.Equal("0 0 0", s.doString(get));
        s["t"] = null;
        Assert.Equal("0 0 0", s.doString("UtilsGmaeLogic.SetPosition(t, 1, 1, 1) " + get));
    }

    [Fact]
    public void LuaFillsAndReadsAnAutoReleasersPathList()
    {
        var rel = new GameObject("r").AddComponent<Game.Asset.AssetAutoReleaser>();
        s["rel"] = rel;
        // pathList is a C# list, so Lua indexes it from 0 and reads Count as a property.
        Assert.Equal("1 ui$a.prefab", s.doString("rel.pathList:Add('ui$a.prefab') return rel.pathList.Count .. ' ' .. rel.pathList[0]"));
        Assert.Equal(new[] { "ui$a.prefab" }, rel.pathList);
    }
}
