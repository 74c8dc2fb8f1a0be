/*
 * Checks Slate cutscene behaviour both from C# and through SLua bindings. Each test gets a new
 * LuaState with the Cutscene bindings registered. Cutscenes are built in code or loaded from
 * bundles with Prefab, and Host frames advance play time until the completion callbacks fire.
 */
using System;
using System.Collections.Generic;
using SLua;
using Slate;
using Slate.ActionClips;
using UnityEngine;
using Xunit;
using static Bundles;

[Collection("Engine")]
public class CutsceneTests : IDisposable
{
    /// <summary>
    /// An empty behaviour that clips enable and disable; the bundle JSON refers to it as
    /// CutsceneTests+Target.
    /// </summary>
    class Target : MonoBehaviour { }

    /// <summary>
    /// The state is disposed after each test, so globals set by doString do not leak into another
    /// test.
    /// </summary>
    readonly LuaState state = new LuaState();

    public CutsceneTests()
    {
        Host.Reset();
        Zenvivio_Lua_Slate_Cutscene.reg(state.L);
    }

    public void Dispose()
    {
        state.Dispose();
    }

    /// <summary>
    /// Two sections, intro at 0 and fight at half the length, so a length of 1 puts fight at 0.5.
    /// </summary>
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
        var cutscene = NewCutscene(1);
        state["cs"] = cutscene;
        // PlayFromSection returns true for a known section and starts at that section's time. The
        // callback stores currentTime when play ends.
        state.doString("ok = cs:PlayFromSection('fight', 0, function() done = cs.currentTime end)");
        Assert.Equal(true, state["ok"]);
        Assert.Equal(0.5f, cutscene.currentTime);
        // Within 30 frames the stored time is the full length of 1, and the cutscene is then
        // inactive.
        Assert.True(Host.RunUntil(() => state["done"] != null, 30));
        Assert.Equal(1.0, state["done"]);
        Assert.False(cutscene.isActive);
    }

    [Fact]
    public void LuaStopWithAModeAndRewindPutTimeWhereTheModeSays()
    {
        var cutscene = NewCutscene(2);
        state["cs"] = cutscene;
        state.doString("cs:Play(0.5, function() called = true end)");
        Host.Frame();
        // Stop with Hold leaves the time where one frame put it, between the start time of 0.5 and
        // the length of 2, and the play callback still runs.
        state.doString("cs:Stop(" + (int)Cutscene.StopMode.Hold + ")");
        Assert.True(cutscene.currentTime > 0.5f && cutscene.currentTime < 2f);
        Assert.Equal(true, state["called"]);
        state.doString("cs:Play(0.5)");
        Host.Frame();
        // Rewind goes back to the start time given to Play, 0.5, and leaves the cutscene inactive.
        state.doString("cs:Rewind()");
        Assert.Equal(0.5f, cutscene.currentTime);
        Assert.False(cutscene.isActive);
    }

    [Fact]
    public void LuaPlayedSequencePlaysItsCutscenesInTurnAndFiresOnFinish()
    {
        Zenvivio_Lua_Slate_CutsceneSequencePlayer.reg(state.L);
        var first = NewCutscene(0.2f);
        var second = NewCutscene(0.2f);
        // Create returns a GameObject that carries the player; playOnStart is off, so only the Lua
        // call starts it.
        var player = CutsceneSequencePlayer.Create().GetComponent<CutsceneSequencePlayer>();
        player.playOnStart = false;
        player.cutscenes = new List<Cutscene> { first, second };
        bool finished = false;
        player.onFinish.AddListener(() => finished = true);
        state["player"] = player;
        state.doString("player:Play()");
        // Right after Play only the first cutscene is active. The second becomes active once the
        // first is done, and onFinish fires after the second ends.
        Assert.True(first.isActive && !second.isActive);
        Assert.True(Host.RunUntil(() => second.isActive, 30));
        Assert.False(first.isActive);
        Assert.True(Host.RunUntil(() => finished, 30));
    }

    [Fact]
    public void DirectorClipsSwitchComponentsOnEnterAndRestoreThemOnReverse()
    {
        var cutscene = NewCutscene(1);
        var on = new GameObject("on").AddComponent<Target>();
        var off = new GameObject("off").AddComponent<Target>();
        off.enabled = false;
        var track = new CutsceneTrack();
        // A disable clip at 0.2 and an enable clip at 0.4 act on the same two targets, one enabled
        // and one disabled before play.
        track.clips.Add(new DirectorDisableComponents { startTime = 0.2f, targetObjects = { on, off } });
        track.clips.Add(new DirectorEnableComponents { startTime = 0.4f, targetObjects = { on, off } });
        cutscene.groups.Add(new CutsceneGroup { tracks = { track } });
        bool done = false;
        cutscene.Play(() => done = true);
        Assert.True(Host.RunUntil(() => cutscene.currentTime > 0.2f, 30));
        // Past 0.2 both targets are off, and at the end both are on.
        Assert.False(on.enabled || off.enabled);
        Assert.True(Host.RunUntil(() => done, 30));
        Assert.True(on.enabled && off.enabled);
        // Sampling back to 0.3 applies the disable clip again. Rewind then restores each
        // component's state from before play: on enabled, off disabled.
        cutscene.Sample(0.3f);
        Assert.False(on.enabled || off.enabled);
        cutscene.Rewind();
        Assert.True(on.enabled && !off.enabled);
    }

    [Fact]
    public void PrefabsPlayOnStartPlaysTheCutsceneItRefersToWithTheTracksClip()
    {
        // The clip points at the target child by ref, resolved within the same bundle.
        string clip = "{\"type\":\"Slate.ActionClips.DirectorDisableComponents\",\"startTime\":0.1,\"targetObjects\":[{\"ref\":\"target\"}]}";
        // The root carries PlayCutsceneOnStart pointing at child cs. The cs cutscene has one
        // group, one track and the clip, and the target child carries Target.
        var go = Prefab("intro", "{\"type\":\"GameObject\",\"name\":\"intro\",\"components\":[{\"type\":\"Slate.PlayCutsceneOnStart\",\"fields\":{\"cutscene\":{\"ref\":\"cs\"}}}],\"children\":["
            + Go("cs", "{\"type\":\"Slate.Cutscene\",\"fields\":{\"length\":0.3,\"groups\":[{\"tracks\":[{\"clips\":[" + clip + "]}]}]}}") + "," + Go("target", "{\"type\":\"CutsceneTests+Target\"}") + "]}");
        var start = go.GetComponent<PlayCutsceneOnStart>();
        bool finished = false;
        start.onFinish.AddListener(() => finished = true);

        // The ref resolves to the child's own Cutscene, and the clip becomes that cutscene's first
        // directable.
        Assert.Same(go.transform.Find("cs").GetComponent<Cutscene>(), start.cutscene);
        Assert.IsType<DirectorDisableComponents>(start.cutscene.directables[0]);
        // Play starts with no call from the test, and once it finishes the target is disabled.
        Assert.True(Host.RunUntil(() => finished, 30));
        Assert.False(go.transform.Find("target").GetComponent<Target>().enabled);
    }

    [Fact]
    public void PlayCutsceneOnTriggerPlaysOnlyForABundleBodyWithItsTag()
    {
        // Two child colliders come from a bundle: stranger, with no tag, and player, tagged
        // Player.
        var bodies = Prefab("bodies", "{\"type\":\"GameObject\",\"name\":\"bodies\",\"children\":[" + Go("stranger", "{\"type\":\"BoxCollider\"}")
            + ",{\"type\":\"GameObject\",\"name\":\"player\",\"tag\":\"Player\",\"components\":[{\"type\":\"BoxCollider\"}]}]}");
        var trigger = PlayCutsceneOnTrigger.Create();
        var cutscene = trigger.GetComponent<PlayCutsceneOnTrigger>().cutscene = NewCutscene(1);

        // OnTriggerEnter is sent directly, and only the Player-tagged collider starts the
        // cutscene.
        trigger.SendMessage("OnTriggerEnter", bodies.transform.Find("stranger").GetComponent<Collider>());
        Assert.False(cutscene.isActive);
        trigger.SendMessage("OnTriggerEnter", bodies.transform.Find("player").GetComponent<Collider>());
        Assert.True(cutscene.isActive);
    }

    [Fact]
    public void AnimationControllerPlayReachesLuaListener()
    {
        var controller = new GameObject("actor").AddComponent<CutSceneAnimationController>();
        Zenvivio_Lua_CutSceneAnimationController.reg(state.L);
        Zenvivio_Lua_CutSceneAnimationController_AnimationPlayEvent.reg(state.L);
        state["ctrl"] = controller;
        // The Lua listener stores the animation name it receives.
        state.doString("ctrl.onPlay:AddListener(function(name) played = name end) ctrl:Play('attack')");
        Assert.Equal("attack", state["played"]);
        // After Clear, a Play from C# no longer reaches the Lua listener, so played still holds
        // attack.
        controller.Clear();
        controller.Play("idle");
        Assert.Equal("attack", state["played"]);
    }
}
