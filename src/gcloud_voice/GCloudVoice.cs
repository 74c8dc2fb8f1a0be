using UnityEngine;

namespace gcloud_voice
{
    class GCloudVoice
    {
        private static IGCloudVoice instance = null;

        /// <summary>
        /// Native init runs only on the first call, with the application context and current
        /// activity; later calls return the same wrapper. Works on Android only.
        /// </summary>
        public static IGCloudVoice GetEngine()
        {
            if (instance == null)
            {
                AndroidJavaClass playerClass = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
                AndroidJavaObject activity = playerClass.GetStatic<AndroidJavaObject>("currentActivity");
                AndroidJavaObject appContext = activity.Call<AndroidJavaObject>("getApplicationContext");
                AndroidJavaClass engineClass = new AndroidJavaClass("com.tencent.gcloud.voice.GCloudVoiceEngine");
                AndroidJavaObject engine = engineClass.CallStatic<AndroidJavaObject>("getInstance");

                // 初始化引擎
                engine.Call<int>("init", appContext, activity);
                // Kept only once the Java calls above have run, so a failed first call is tried
                // again next time.
                instance = new GCloudVoiceEngine();
            }
            return instance;
        }
    }
}
