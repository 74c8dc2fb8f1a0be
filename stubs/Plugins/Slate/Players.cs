// Small working replacement of the SLATE plug-in's players: a sequence player and the
// play-on-click/start/trigger components, each firing onFinish when its cutscene ends.
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

namespace Slate
{
    public class CutsceneSequencePlayer : MonoBehaviour
    {
        public bool playOnStart = true;
        public List<Cutscene> cutscenes = new List<Cutscene>();
        public UnityEvent onFinish = new UnityEvent();

        int index = -1;

        public static GameObject Create()
        {
            var go = new GameObject("Cutscene Sequence Player");
            go.AddComponent<CutsceneSequencePlayer>();
            return go;
        }

        void Start()
        {
            if (playOnStart)
                Play();
        }

        public void Play()
        {
            index = 0;
            PlayCurrent();
        }

        void Next()
        {
            if (index < 0)
                return;
            index++;
            PlayCurrent();
        }

        void PlayCurrent()
        {
            if (index < cutscenes.Count)
                cutscenes[index].Play(Next);
            else
            {
                index = -1;
                onFinish.Invoke();
            }
        }

        public void Stop()
        {
            int current = index;
            index = -1;
            if (current >= 0 && current < cutscenes.Count)
                cutscenes[current].Stop();
        }
    }

    public class PlayCutsceneOnClick : MonoBehaviour
    {
        public Cutscene cutscene;
        public UnityEvent onFinish = new UnityEvent();

        public static GameObject Create()
        {
            var go = new GameObject("Cutscene Click Trigger");
            go.AddComponent<PlayCutsceneOnClick>();
            return go;
        }

        void OnMouseDown()
        {
            if (cutscene != null)
                cutscene.Play(() => onFinish.Invoke());
        }
    }

    public class PlayCutsceneOnStart : MonoBehaviour
    {
        public Cutscene cutscene;
        public UnityEvent onFinish = new UnityEvent();

        public static GameObject Create()
        {
            var go = new GameObject("Cutscene Start Trigger");
            go.AddComponent<PlayCutsceneOnStart>();
            return go;
        }

        void Start()
        {
            if (cutscene != null)
                cutscene.Play(() => onFinish.Invoke());
        }
    }

    public class PlayCutsceneOnTrigger : MonoBehaviour
    {
        public Cutscene cutscene;
        public bool checkSpecificTagOnly = true;
        public string tagName = "Player";
        public bool once;
        bool played;
        public UnityEvent onFinish = new UnityEvent();

        public static GameObject Create()
        {
            var go = new GameObject("Cutscene Trigger");
            go.AddComponent<PlayCutsceneOnTrigger>();
            return go;
        }

        void OnTriggerEnter(Collider other)
        {
            if (cutscene == null || checkSpecificTagOnly && !other.CompareTag(tagName))
                return;
            if (once && played)
                return;
            played = true;
            cutscene.Play(() => onFinish.Invoke());
        }
    }
}
