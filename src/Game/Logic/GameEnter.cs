/*
 * Keeps one object alive for the whole session, sets screen orientation and frame rate at startup,
 * and hands itself to the shared GameContext. Each frame it advances the context first, then the
 * timer and sleep managers. On quit it disposes the context's socket if one exists.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Game.Logic;
namespace Game.Logic
{
    public class GameEnter : MonoBehaviour
    {
        
        private GameContext context;
        private CSTimerManager timerManager;
        public GameEnter()
        {
        }

        void Awake()
        {
            // Without this, a scene load would destroy the object and stop every per-frame tick
            // below.
            DontDestroyOnLoad(gameObject);
            Screen.sleepTimeout = SleepTimeout.NeverSleep;
            Screen.autorotateToLandscapeLeft = true;
            Screen.autorotateToLandscapeRight = true;
            Screen.autorotateToPortrait = false;
            Screen.autorotateToPortraitUpsideDown = false;
            // Unity ignores targetFrameRate unless vSyncCount is 0, so the rates set below depend
            // on this line.
            QualitySettings.vSyncCount = 0;  // VSync must be disabled
            if (Application.platform == RuntimePlatform.Android)
                Application.targetFrameRate = 45;
            else
                Application.targetFrameRate = 60;

            context = GameContext.GetInstance();
            timerManager = CSTimerManager.GetInstance();
            context.Activate(this);
        }

        void Update()
        {
            // The context ticks before the timers, so timer callbacks see this frame's context
            // state.
            context.Tick();
            OnManagerTimer();
        }

        void FixedUpdate()
        {
        }

        void OnManagerTimer()
        {
            timerManager.OnTick();
            CSSleepManager.GetInstance().OnTick();
        }

        void OnApplicationQuit()
        {
            if (context.Socket != null)
            {
                context.Socket.Dispose();
            }
        }
    }
}
