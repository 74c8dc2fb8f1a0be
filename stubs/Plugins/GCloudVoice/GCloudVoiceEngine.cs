// Plain stand-in of the GCloudVoice SDK (voice messages): a recording is a file, an upload keeps its
// bytes under an id, a download writes them back, play completes; every result event fires from Poll.
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace gcloud_voice
{
    public enum GCloudVoiceMode { RealTime, Messages, Translation }

    public abstract class IGCloudVoice
    {
        public enum GCloudVoiceCompleteCode
        {
            GV_ON_MESSAGE_KEY_APPLIED_SUCC,
            GV_ON_UPLOAD_RECORD_DONE,
            GV_ON_UPLOAD_RECORD_ERROR,
            GV_ON_DOWNLOAD_RECORD_DONE,
            GV_ON_DOWNLOAD_RECORD_ERROR,
            GV_ON_PLAYFILE_DONE,
            GV_ON_STT_SUCC,
            GV_ON_STT_FAILED,
        }

        public abstract event Action<GCloudVoiceCompleteCode> OnApplyMessageKeyComplete;
        public abstract event Action<GCloudVoiceCompleteCode, string, string> OnUploadReccordFileComplete;
        public abstract event Action<GCloudVoiceCompleteCode, string, string> OnDownloadRecordFileComplete;
        public abstract event Action<GCloudVoiceCompleteCode, string> OnPlayRecordFilComplete;
        public abstract event Action<GCloudVoiceCompleteCode, string, string> OnSpeechToText;

        public abstract void SetAppInfo(string appID, string appKey, string openID);
        public abstract void Init();
        public abstract void Poll();
        public abstract void Pause();
        public abstract void Resume();
        public abstract void SetMode(GCloudVoiceMode mode);
        public abstract int ApplyMessageKey(int msTimeout);
        public abstract int SetMaxMessageLength(int msTime);
        public abstract int StartRecording(string filePath);
        public abstract int StopRecording();
        public abstract int UploadRecordedFile(string filePath, int msTimeout);
        public abstract int DownloadRecordedFile(string fileID, string downloadFilePath, int msTimeout);
        public abstract int PlayRecordedFile(string downloadFilePath);
        public abstract int StopPlayFile();
        public abstract int SpeechToText(string fileID, int language, int msTimeout);
        public abstract int GetMicLevel();
        public abstract int GetSpeakerLevel();
        public abstract void SetSpeakerVolume(int vol);
        public abstract int TestMic();
        public abstract int GetFileParam(string filePath, int[] size, float[] length);
        public abstract void EnableLog(bool enable);
    }

    public class GCloudVoiceEngine : IGCloudVoice
    {
        public override event Action<GCloudVoiceCompleteCode> OnApplyMessageKeyComplete;
        public override event Action<GCloudVoiceCompleteCode, string, string> OnUploadReccordFileComplete;
        public override event Action<GCloudVoiceCompleteCode, string, string> OnDownloadRecordFileComplete;
        public override event Action<GCloudVoiceCompleteCode, string> OnPlayRecordFilComplete;
        public override event Action<GCloudVoiceCompleteCode, string, string> OnSpeechToText;

        readonly Queue<Action> results = new Queue<Action>();
        readonly Dictionary<string, byte[]> uploaded = new Dictionary<string, byte[]>();
        string recordPath;
        float recordStart;
        int maxMessageMs = 60000;
        bool paused;

        public override void SetAppInfo(string appID, string appKey, string openID) { }
        public override void Init() { }
        public override void SetMode(GCloudVoiceMode mode) { }
        public override void Pause() { paused = true; }
        public override void Resume() { paused = false; }
        public override void SetSpeakerVolume(int vol) { }
        public override void EnableLog(bool enable) { }
        /// <summary>
        /// GetMicLevel and GetSpeakerLevel always return 0 here, where the real SDK reports live
        /// input and output levels.
        /// </summary>
        public override int GetMicLevel() { return 0; }
        public override int GetSpeakerLevel() { return 0; }
        public override int TestMic() { return 0; }
        public override int StopPlayFile() { return 0; }

        public override void Poll()
        {
            while (!paused && results.Count > 0)
                results.Dequeue()();
        }

        public override int ApplyMessageKey(int msTimeout)
        {
            results.Enqueue(() => OnApplyMessageKeyComplete?.Invoke(GCloudVoiceCompleteCode.GV_ON_MESSAGE_KEY_APPLIED_SUCC));
            return 0;
        }

        public override int SetMaxMessageLength(int msTime)
        {
            maxMessageMs = msTime;
            return 0;
        }

        public override int StartRecording(string filePath)
        {
            recordPath = filePath;
            recordStart = Time.realtimeSinceStartup;
            return 0;
        }

        // The file holds the recorded length in seconds; there is no microphone.
        public override int StopRecording()
        {
            float seconds = Mathf.Min(Time.realtimeSinceStartup - recordStart, maxMessageMs / 1000f);
            File.WriteAllBytes(recordPath, BitConverter.GetBytes(seconds));
            return 0;
        }

        public override int GetFileParam(string filePath, int[] size, float[] length)
        {
            var bytes = File.ReadAllBytes(filePath);
            size[0] = bytes.Length;
            length[0] = BitConverter.ToSingle(bytes, 0);
            return 0;
        }

        /// <summary>
        /// The recording's bytes are kept in this object's memory under a new id instead of being
        /// sent to the voice service. The id therefore exists only for this engine instance, and
        /// msTimeout is ignored.
        /// </summary>
        public override int UploadRecordedFile(string filePath, int msTimeout)
        {
            string id = "";
            if (File.Exists(filePath))
                uploaded[id = Guid.NewGuid().ToString("N")] = File.ReadAllBytes(filePath);
            var code = id != "" ? GCloudVoiceCompleteCode.GV_ON_UPLOAD_RECORD_DONE : GCloudVoiceCompleteCode.GV_ON_UPLOAD_RECORD_ERROR;
            results.Enqueue(() => OnUploadReccordFileComplete?.Invoke(code, filePath, id));
            return 0;
        }

        public override int DownloadRecordedFile(string fileID, string downloadFilePath, int msTimeout)
        {
            byte[] bytes;
            bool found = uploaded.TryGetValue(fileID, out bytes);
            if (found)
                File.WriteAllBytes(downloadFilePath, bytes);
            var code = found ? GCloudVoiceCompleteCode.GV_ON_DOWNLOAD_RECORD_DONE : GCloudVoiceCompleteCode.GV_ON_DOWNLOAD_RECORD_ERROR;
            results.Enqueue(() => OnDownloadRecordFileComplete?.Invoke(code, downloadFilePath, fileID));
            return 0;
        }

        /// <summary>
        /// Nothing is played here: the done event is queued at once for the next Poll, whereas the
        /// real SDK reports it when playback ends.
        /// </summary>
        public override int PlayRecordedFile(string downloadFilePath)
        {
            if (!File.Exists(downloadFilePath))
                return 1;
            results.Enqueue(() => OnPlayRecordFilComplete?.Invoke(GCloudVoiceCompleteCode.GV_ON_PLAYFILE_DONE, downloadFilePath));
            return 0;
        }

        // No recognizer: a known file id gives empty text.
        public override int SpeechToText(string fileID, int language, int msTimeout)
        {
            var code = uploaded.ContainsKey(fileID) ? GCloudVoiceCompleteCode.GV_ON_STT_SUCC : GCloudVoiceCompleteCode.GV_ON_STT_FAILED;
            results.Enqueue(() => OnSpeechToText?.Invoke(code, fileID, ""));
            return 0;
        }
    }
}
