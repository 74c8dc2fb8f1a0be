using System.Collections.Generic;
using Slate;
using Slate.ActionClips;
using UnityEngine;
using Xunit;

[Collection("Engine")]
public class CutsceneTests
{
    class Target : MonoBehaviour { }

    static Cutscene NewCutscene(float length)
    {
        var cutscene = new GameObject("cutscene").AddComponent<Cutscene>();
        cutscene.length = length;
        cutscene.sections.Add(new Section { name = "intro", time = 0 });
        cutscene.sections.Add(new Section { name = "fight", time = length / 2 });
        return cutscene;
    }

    [Fact]
    public void LuaPlaysFromSecondSectionToTheEndAndCallsBack()
    {
        Host.Reset();
        var cutscene = NewCutscene(1);
        using var state = new SLua.LuaState();
        Zenvivio_Lua_Slate_Cutscene.reg(state.L);
        state["cs"] = cutscene;
        state.doString("ok = cs:PlayFromSection('fight', 0, function() done = cs.currentTime end)");
        Assert.Equal(true, state["ok"]);
        Assert.Equal(0.5f, cutscene.currentTime);
        Assert.True(Host.RunUntil(() => state["done"] != null, 30));
        Assert.Equal(1.0, state["done"]);
        Assert.False(cutscene.isActive);
    }

    [Fact]
    public void StopModesAndRewindPutTimeWhereTheModeSays()
    {
        Host.Reset();
        var cutscene = NewCutscene(2);
        bool called = false;
        cutscene.Play(0.5f, () => called = true);
        Host.Frame();
        cutscene.Stop(Cutscene.StopMode.Skip);
        Assert.Equal(2f, cutscene.currentTime);
        Assert.True(called);
        cutscene.Play(0.5f);
        Host.Frame();
        cutscene.Stop(Cutscene.StopMode.Rewind);
        Assert.Equal(0.5f, cutscene.currentTime);
        cutscene.Play(0.5f);
        Host.Frame();
        cutscene.Stop(Cutscene.StopMode.Hold);
        Assert.True(cutscene.currentTime > 0.5f && cutscene.currentTime < 2f);
        cutscene.PlaySection("intro");
        Host.Frame();
        cutscene.Rewind();
        Assert.Equal(0f, cutscene.currentTime);
        Assert.False(cutscene.isActive);
    }

    [Fact]
    public void SequencePlayerPlaysCutscenesInTurnAndFiresOnFinish()
    {
        Host.Reset();
        var first = NewCutscene(0.2f);
        var second = NewCutscene(0.2f);
        var player = CutsceneSequencePlayer.Create().GetComponent<CutsceneSequencePlayer>();
        player.cutscenes = new List<Cutscene> { first, second };
        bool finished = false;
        player.onFinish.AddListener(() => finished = true);
        Host.Frame();
        Assert.True(first.isActive && !second.isActive);
        Assert.True(Host.RunUntil(() => second.isActive, 30));
        Assert.False(first.isActive);
        Assert.True(Host.RunUntil(() => finished, 30));
    }

    [Fact]
    public void DirectorClipsSwitchComponentsOnEnterAndRestoreThemOnReverse()
    {
        Host.Reset();
        var cutscene = NewCutscene(1);
        var on = new GameObject("on").AddComponent<Target>();
        var off = new GameObject("off").AddComponent<Target>();
        off.enabled = false;
        var track = new CutsceneTrack();
        track.clips.Add(new DirectorDisableComponents { startTime = 0.2f, targetObjects = { on, off } });
        track.clips.Add(new DirectorEnableComponents { startTime = 0.4f, targetObjects = { on, off } });
        cutscene.groups.Add(new CutsceneGroup { tracks = { track } });
        bool done = false;
        cutscene.Play(() => done = true);
        Assert.True(Host.RunUntil(() => cutscene.currentTime > 0.2f, 30));
        Assert.False(on.enabled || off.enabled);
        Assert.True(Host.RunUntil(() => done, 30));
        Assert.True(on.enabled && off.enabled);
        cutscene.Sample(0.3f);
        Assert.False(on.enabled || off.enabled);
        cutscene.Rewind();
        Assert.True(on.enabled && !off.enabled);
    }

    [Fact]
    public void PlayOnStartPlaysItsCutsceneAndFiresOnFinish()
    {
        Host.Reset();
        var starter = PlayCutsceneOnStart.Create().GetComponent<PlayCutsceneOnStart>();
        starter.cutscene = NewCutscene(0.2f);
        bool finished = false;
        starter.onFinish.AddListener(() => finished = true);
        Assert.True(Host.RunUntil(() => finished, 30));
    }

    [Fact]
    public void AnimationControllerPlayReachesLuaListener()
    {
        Host.Reset();
        var controller = new GameObject("actor").AddComponent<CutSceneAnimationController>();
        using var state = new SLua.LuaState();
        Zenvivio_Lua_CutSceneAnimationController.reg(state.L);
        Zenvivio_Lua_CutSceneAnimationController_AnimationPlayEvent.reg(state.L);
        state["ctrl"] = controller;
        state.doString("ctrl.onPlay:AddListener(function(name) played = name end) ctrl:Play('attack')");
        Assert.Equal("attack", state["played"]);
        controller.Clear();
        controller.Play("idle");
        Assert.Equal("attack", state["played"]);
    }
}
