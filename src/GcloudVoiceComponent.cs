/*
 * Wraps a voice-messaging engine as a Unity component that Lua can call. InitEngines gets the
 * engine, registers its completion events and requests a message key. After that, recording,
 * upload, download, playback and speech-to-text calls are passed straight to the engine. Each
 * engine event becomes an integer code, 0 for the matching success value and -1 otherwise, and
 * goes to the matching public Action if one is set. The IsAuto flags chain steps: StopRecording
 * can upload what it recorded, a finished upload can start speech-to-text, and a finished download
 * can start playback. Every method except Update and OnApplicationPause uses engine without a null
 * check, so InitEngines must run first.
 */
using UnityEngine;
using SLua;

[CustomLuaClass]
public class GcloudVoiceComponent : MonoBehaviour
{

    /// <summary>
    /// Null until InitEngines runs.
    /// </summary>
    private gcloud_voice.IGCloudVoice engine;

    /// <summary>
    /// Receives (code, fileID, text), with code 0 when speech-to-text succeeds and -1 for any other
    /// completion code.
    /// </summary>
    public System.Action<int, string, string> SpeechToTextCall;    
    public System.Action<int> ApplyMessageKeyCall;
    /// <summary>
    /// Receives (code, filepath, fileid, IsAutoTranslate), so the Lua side knows whether a
    /// speech-to-text request was already started for this upload.
    /// </summary>
    public System.Action<int, string, string, bool> UploadCall;
    /// <summary>
    /// Receives (code, filepath, fileid, IsAutoPlay), so the Lua side knows whether playback was
    /// already started for this download.
    /// </summary>
    public System.Action<int, string, string, bool> DownloadCall;
    public System.Action<int, string> PlayCompleteCall;
    public System.Action<bool> PauseCall;

    /// <summary>
    /// Gates the size and length logging in GetFileParam; EnableLog switches it together with the
    /// engine's own log switch.
    /// </summary>
    bool IsEanbleLog = false;
    public bool IsAutoUpload = false;
    /// <summary>
    /// Set by StartRecording and read back by StopRecording, so a stop always works on the path
    /// from the latest start.
    /// </summary>
    string CurrentFilePath;
    public bool IsAutoPlay = false;
    /// <summary>
    /// Every StartRecording call overwrites this, so the upload handler sees the value from the
    /// most recent recording.
    /// </summary>
    public bool IsAutoTranslate = false;
    /// <summary>
    /// Timeout in milliseconds, used only for the automatic upload in StopRecording.
    /// </summary>
    public int DefaultMsTimeout = 6000;

    void Update()
    {
        // Adds up frame time and polls once the total passes 0.03 s. At 60 fps, about 0.0167 s per
        // frame, the threshold is crossed on the second frame, so Poll runs roughly every other
        // frame; the reset to 0 drops the overshoot.
        timeCount += (Time.deltaTime);
        if (timeCount > 0.03)
        {
            if (engine != null)
                engine.Poll(); //腾讯EnginePoll 
            timeCount = 0;
        }
    }

    /// <summary>
    /// Pauses or resumes the engine along with the application, then reports the state to PauseCall
    /// even when no engine exists yet.
    /// </summary>
    void OnApplicationPause(bool pauseStatus){
        if (pauseStatus)
        {
            //程序暂停
            if (engine != null)
                engine.Pause(); //腾讯EnginePause
        }
        else
        {
            //恢复暂停
            if (engine != null)
                engine.Resume(); //腾讯EngineResume
        }

        if (PauseCall != null)
            PauseCall(pauseStatus);
    }

    public int InitEngines(string appid, string appkey, string openid)
    {
        engine = gcloud_voice.GCloudVoice.GetEngine();
        engine.SetAppInfo(appid, appkey, openid);
        engine.Init();

        // Maps a successful key application to 0 and any other completion code to -1.
        engine.OnApplyMessageKeyComplete += (gcloud_voice.IGCloudVoice.GCloudVoiceCompleteCode _code) =>
        {
            int code = -1;
            if (_code == gcloud_voice.IGCloudVoice.GCloudVoiceCompleteCode.GV_ON_MESSAGE_KEY_APPLIED_SUCC)
            {
                code = 0;
            }
            
            if (ApplyMessageKeyCall != null)
                ApplyMessageKeyCall(code);
                
        };
        // When an upload finishes and IsAutoTranslate is set, this starts speech-to-text on the
        // returned file ID (language 0, fixed 6000 ms timeout) before notifying UploadCall. The
        // text itself arrives later through the OnSpeechToText handler.
        engine.OnUploadReccordFileComplete += (gcloud_voice.IGCloudVoice.GCloudVoiceCompleteCode _code, string filepath, string fileid) =>
        {
            int code = -1;
            if (_code == gcloud_voice.IGCloudVoice.GCloudVoiceCompleteCode.GV_ON_UPLOAD_RECORD_DONE)
            {
                code = 0;
                if (IsAutoTranslate)
                {
                    SpeechToText(fileid, 0, 6000);
                }                
            }

            if (UploadCall != null)
                UploadCall(code, filepath, fileid, IsAutoTranslate);

        };
        // When a download finishes and IsAutoPlay is set, this plays the downloaded file straight
        // away and then notifies DownloadCall.
        engine.OnDownloadRecordFileComplete += (gcloud_voice.IGCloudVoice.GCloudVoiceCompleteCode _code, string filepath, string fileid) =>
        {
            int code = -1;
            if (_code == gcloud_voice.IGCloudVoice.GCloudVoiceCompleteCode.GV_ON_DOWNLOAD_RECORD_DONE)
            {
                code = 0;
                if (IsAutoPlay)
                {
                    PlayRecordedFile(filepath);
                }
                
            }
            
            if (DownloadCall != null)
                DownloadCall(code, filepath, fileid, IsAutoPlay);

        };

        engine.OnPlayRecordFilComplete += (gcloud_voice.IGCloudVoice.GCloudVoiceCompleteCode _code, string filepath) =>
        {
            int code = -1;
            if (_code == gcloud_voice.IGCloudVoice.GCloudVoiceCompleteCode.GV_ON_PLAYFILE_DONE)
            {
                code = 0;
            }

            if (PlayCompleteCall != null)
                PlayCompleteCall(code, filepath);
        };

        engine.OnSpeechToText += (gcloud_voice.IGCloudVoice.GCloudVoiceCompleteCode _code, string fileID, string result) =>
        {
            int code = -1;
            if (_code == gcloud_voice.IGCloudVoice.GCloudVoiceCompleteCode.GV_ON_STT_SUCC)
            {
                code = 0;
            }

            if (SpeechToTextCall != null)
                SpeechToTextCall(code, fileID, result);
            
        };
        
        // Returns only the immediate result code of an 8000 ms key request; the final outcome
        // comes later through ApplyMessageKeyCall.
        return ApplyMessageKey(8000);
    }

    public int ApplyMessageKey(int msTimeout)
    {
        return engine.ApplyMessageKey(msTimeout);
    }

    public int SetMaxMessageLength(int msTime)
    {
        return engine.SetMaxMessageLength(msTime);
    }

    public void SetMode2Message()
    {
        engine.SetMode(gcloud_voice.GCloudVoiceMode.Messages);
    }

    public void SetMode2RealTime()
    {
        engine.SetMode(gcloud_voice.GCloudVoiceMode.RealTime);
    }

    public void SetMode2Translation()
    {
        engine.SetMode(gcloud_voice.GCloudVoiceMode.Translation);
    }

    /// <summary>
    /// Saves the path and translate flag for StopRecording and the upload handler, then switches
    /// the engine to Translation mode. The file operations below set the same mode again before
    /// each engine call.
    /// </summary>
    public int StartRecording(string filePath, bool autoTranslate = false)
    {
        CurrentFilePath = filePath;
        IsAutoTranslate = autoTranslate;
        SetMode2Translation();
        return engine.StartRecording(filePath);
    }

    /// <summary>
    /// The returned code is the stop result, not the upload result. With autoUpload true (the
    /// default), this uploads CurrentFilePath using DefaultMsTimeout after logging the file
    /// parameters.
    /// </summary>
    public int StopRecording(bool autoUpload=true)
    {
        IsAutoUpload = autoUpload;

        SetMode2Translation();
        int code = engine.StopRecording();
        GetFileParam(CurrentFilePath);
        
        if (IsAutoUpload)
        {
            UploadRecordedFile(CurrentFilePath, this.DefaultMsTimeout);
        }

        return code;
    }

    public int UploadRecordedFile(string filePath, int msTimeout=6000)
    {
        SetMode2Translation();
        return engine.UploadRecordedFile(filePath, msTimeout);
    }

    public int DownloadRecordedFile(string fileID, string downloadFilePath, int msTimeout = 6000, bool autoPlay = false)
    {
        IsAutoPlay = autoPlay;
        SetMode2Translation();
        return engine.DownloadRecordedFile(fileID, downloadFilePath, msTimeout);
    }

    public int PlayRecordedFile(string downloadFilePath)
    {
        SetMode2Translation();
        return engine.PlayRecordedFile(downloadFilePath);
    }

    public int StopPlayFile()
    {
        return engine.StopPlayFile();
    }

    public int SpeechToText(string fileID, int language = 0, int msTimeout = 6000)
    {
        SetMode2Translation();
        return engine.SpeechToText(fileID, language, msTimeout);
    }

    public int GetMicLevel()
    {
        return engine.GetMicLevel();
    }

    public int GetSpeakerLevel()
    {
        return engine.GetSpeakerLevel();
    }

    public void SetSpeakerVolume(int vol)
    {
        engine.SetSpeakerVolume(vol);
    }

    public int TestMic(){
        return engine.TestMic();
    }

    /// <summary>
    /// Queries the engine only when logging is on; the one-element arrays receive the file size and
    /// length as output values.
    /// </summary>
    public void GetFileParam(string filePath)
    {
        if (IsEanbleLog)
        {
            int[] size = new int[] { 0 };
            float[] length = new float[] { 0 };

            int code = engine.GetFileParam(filePath, size, length);
            Debug.Log("文件大小: code = " + code + " size = " + size[0] + ", 长度: length = " + length[0] + ", filePath = " + filePath);
        }
    }

    public void EnableLog(bool enable)
    {
        engine.EnableLog(enable);
        IsEanbleLog = enable;
    }

    private float timeCount = 0;
}
