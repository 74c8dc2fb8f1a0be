/*
 * Drives the GCloud voice component through record, upload, download and playback, a failed
 * download and application pause, advancing the host frame by frame until each asynchronous
 * callback fires. Every test gets its component from NewVoice, which resets the host and clears
 * the voice engine singleton before initialising. The Engine collection keeps these tests from
 * running in parallel with other tests in it that use the host.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

[Collection("Engine")]
public class VoiceTests
{
    static GcloudVoiceComponent NewVoice()
    {
        Host.Reset();
        // GCloudVoice.GetEngine keeps one engine per process; each test starts from a fresh one.
        typeof(GcloudVoiceComponent).Assembly.GetType("gcloud_voice.GCloudVoice")
            .GetField("instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        var voice = new GameObject("voice").AddComponent<GcloudVoiceComponent>();
        // Each test relies on InitEngines returning 0 before it uses the engine.
        Assert.Equal(0, voice.InitEngines("app", "key", "open"));
        return voice;
    }

    [Fact]
    public void RecordUploadDownloadAndPlayCallBackWithZero()
    {
        var voice = NewVoice();
        var dir = Directory.CreateTempSubdirectory().FullName;
        var calls = new List<string>();
        string fileId = null;
        // The upload callback hands over the file id that the download needs.
        voice.UploadCall = (code, path, id, translate) => { calls.Add("upload " + code); fileId = id; };
        voice.DownloadCall = (code, path, id, play) => calls.Add("download " + code);
        voice.PlayCompleteCall = (code, path) => calls.Add("play " + code);
        voice.StartRecording(Path.Combine(dir, "rec.dat"));
        Host.Frame();
        voice.StopRecording();
        // Upload completes asynchronously, so frames run until the id arrives, up to 5.
        Assert.True(Host.RunUntil(() => fileId != null, 5));
        voice.DownloadRecordedFile(fileId, Path.Combine(dir, "got.dat"), 6000, true);
        Assert.True(Host.RunUntil(() => calls.Count == 3, 5));
        Assert.Equal(new[] { "upload 0", "download 0", "play 0" }, calls);
        // The downloaded file must match the recorded bytes exactly.
        Assert.Equal(File.ReadAllBytes(Path.Combine(dir, "rec.dat")), File.ReadAllBytes(Path.Combine(dir, "got.dat")));
    }

    [Fact]
    public void UnknownFileIdReachesDownloadCallAsMinusOne()
    {
        var voice = NewVoice();
        // 1 is a value no callback result is expected to take, so the wait ends on any reported
        // code.
        int result = 1;
        voice.DownloadCall = (code, path, id, play) => result = code;
        voice.DownloadRecordedFile("missing", Path.Combine(Path.GetTempPath(), "missing.dat"), 6000, true);
        Assert.True(Host.RunUntil(() => result != 1, 5));
        Assert.Equal(-1, result);
    }

    [Fact]
    public void ApplicationPauseReachesPauseCallAndHoldsResults()
    {
        var voice = NewVoice();
        var paused = new List<bool>();
        int key = 1;
        voice.PauseCall = p => paused.Add(p);
        voice.ApplyMessageKeyCall = code => key = code;
        Host.Pause(true);
        Host.Frame();
        // While paused the message key result is held back, and it arrives as 0 only after resume.
        Assert.Equal(1, key);
        Host.Pause(false);
        Host.Frame();
        Assert.Equal(0, key);
        Assert.Equal(new[] { true, false }, paused);
    }
}
