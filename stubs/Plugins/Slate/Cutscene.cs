// Small working replacement of the SLATE cutscene plug-in: a timeline whose time advances each frame
// while it plays, with sections, director clips (OnEnter/OnReverse), wrap/stop modes and callbacks.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Slate
{
    public class CategoryAttribute : Attribute { public CategoryAttribute(string category) { } }
    public class NameAttribute : Attribute { public NameAttribute(string name) { } }
    public class DescriptionAttribute : Attribute { public DescriptionAttribute(string description) { } }

    [Serializable]
    public class Section
    {
        public string name;
        public float time;
        public string UID = Guid.NewGuid().ToString();
    }

    [Serializable]
    public class DirectorActionClip
    {
        /// <summary>
        /// Here a clip has only a start time and is entered or reversed as time crosses that start.
        /// SLATE clips also have a length, and each frame they get update and exit calls, none of
        /// which this stub ever makes.
        /// </summary>
        public float startTime;
        internal bool entered;

        public virtual string info { get { return GetType().Name; } }
        protected virtual void OnEnter() { }
        protected virtual void OnReverse() { }
        internal void Enter() { entered = true; OnEnter(); }
        internal void Reverse() { entered = false; OnReverse(); }
    }

    [Serializable]
    public class CutsceneTrack
    {
        public string name;
        public List<DirectorActionClip> clips = new List<DirectorActionClip>();
    }

    [Serializable]
    public class CutsceneGroup
    {
        public string name;
        public GameObject actor;
        public List<CutsceneTrack> tracks = new List<CutsceneTrack>();
    }

    public class Cutscene : MonoBehaviour
    {
        public enum WrapMode { Once, Loop, PingPong }
        public enum StopMode { Skip, Rewind, Hold, RewindNoUndo }
        public enum UpdateMode { Normal, AnimatePhysics, UnscaledTime }
        public enum PlayingDirection { Forwards, Backwards }

        public const float VERSION_NUMBER = 1f;

        public List<CutsceneGroup> groups = new List<CutsceneGroup>();
        public List<Section> sections = new List<Section>();
        public UpdateMode updateMode;
        public WrapMode defaultWrapMode;
        public StopMode defaultStopMode;
        public bool explicitActiveLayers;
        public LayerMask activeLayers;
        public float length = 20f;
        public float viewTimeMin, viewTimeMax = 20f;
        public float playTimeStart, playTimeEnd;
        public float playbackSpeed = 1f;
        public float currentTime;

        Action callback;

        public bool isActive { get; private set; }
        public bool isPaused { get; private set; }
        public PlayingDirection playingDirection { get; private set; }
        public WrapMode playingWrapMode { get; private set; }
        public float previousTime { get; private set; }
        public float remainingTime { get { return playingDirection == PlayingDirection.Forwards ? playTimeEnd - currentTime : currentTime - playTimeStart; } }
        public Transform groupsRoot { get { return transform; } }
        public CutsceneGroup directorGroup { get { return groups.Count > 0 ? groups[0] : null; } }
        public CutsceneTrack cameraTrack { get { return directorGroup == null ? null : directorGroup.tracks.Find(t => t.name == "Camera"); } }

        public List<DirectorActionClip> directables
        {
            get
            {
                var list = new List<DirectorActionClip>();
                foreach (var g in groups)
                    foreach (var t in g.tracks)
                        list.AddRange(t.clips);
                list.Sort((a, b) => a.startTime.CompareTo(b.startTime));
                return list;
            }
        }

        public static Cutscene Find(string name)
        {
            var go = GameObject.Find(name);
            return go == null ? null : go.GetComponent<Cutscene>();
        }

        public static Cutscene FindFromResources(string name)
        {
            var prefab = Resources.Load<GameObject>(name);
            return prefab == null ? null : Instantiate(prefab).GetComponent<Cutscene>();
        }

        public static Cutscene Play(string name) { return Play(name, null); }
        public static Cutscene Play(string name, Action callback)
        {
            var cutscene = Find(name);
            if (cutscene != null)
                cutscene.Play(callback);
            return cutscene;
        }

        public void Play() { Play(0, length, defaultWrapMode, null, PlayingDirection.Forwards); }
        public void Play(float startTime) { Play(startTime, length, defaultWrapMode, null, PlayingDirection.Forwards); }
        public void Play(Action callback) { Play(0, length, defaultWrapMode, callback, PlayingDirection.Forwards); }
        public void Play(float startTime, Action callback) { Play(startTime, length, defaultWrapMode, callback, PlayingDirection.Forwards); }
        public void PlayReverse() { Play(0, length, defaultWrapMode, null, PlayingDirection.Backwards); }
        public void PlayReverse(float startTime, float endTime) { Play(startTime, endTime, defaultWrapMode, null, PlayingDirection.Backwards); }

        public void Play(float startTime, float endTime, WrapMode wrapMode, Action callback, PlayingDirection playDirection)
        {
            playTimeStart = startTime;
            playTimeEnd = endTime;
            playingWrapMode = wrapMode;
            playingDirection = playDirection;
            this.callback = callback;
            isActive = true;
            isPaused = false;
            Sample(playDirection == PlayingDirection.Forwards ? startTime : endTime);
        }

        void LateUpdate()
        {
            if (!isActive || isPaused)
                return;
            float delta = (updateMode == UpdateMode.UnscaledTime ? Time.unscaledDeltaTime : Time.deltaTime) * playbackSpeed;
            bool forwards = playingDirection == PlayingDirection.Forwards;
            float time = currentTime + (forwards ? delta : -delta);
            if (forwards ? time < playTimeEnd : time > playTimeStart)
            {
                Sample(time);
                return;
            }
            Sample(forwards ? playTimeEnd : playTimeStart);
            if (playingWrapMode == WrapMode.Loop)
                Sample(forwards ? playTimeStart : playTimeEnd);
            else if (playingWrapMode == WrapMode.PingPong)
                playingDirection = forwards ? PlayingDirection.Backwards : PlayingDirection.Forwards;
            else
                Stop(defaultStopMode);
        }

        public void Stop() { Stop(defaultStopMode); }
        public void Stop(StopMode stopMode)
        {
            bool forwards = playingDirection == PlayingDirection.Forwards;
            float start = forwards ? playTimeStart : playTimeEnd;
            if (stopMode == StopMode.Skip)
                Sample(forwards ? playTimeEnd : playTimeStart);
            else if (stopMode == StopMode.Rewind)
                Sample(start);
            else if (stopMode == StopMode.RewindNoUndo)
            {
                foreach (var clip in directables)
                    clip.entered = clip.startTime < start;
                previousTime = currentTime = start;
            }
            bool wasActive = isActive;
            var done = callback;
            isActive = isPaused = false;
            callback = null;
            if (wasActive && done != null)
                done();
        }

        public void Pause() { isPaused = true; }
        public void Resume() { isPaused = false; }
        public void SkipAll() { Stop(StopMode.Skip); }
        public void Rewind() { Stop(StopMode.Rewind); }
        public void RewindNoUndo() { Stop(StopMode.RewindNoUndo); }

        public void SkipCurrentSection()
        {
            float end = length;
            foreach (var s in sections)
                if (s.time > currentTime && s.time < end)
                    end = s.time;
            Sample(end);
        }

        public bool JumpToSection(string name) { return JumpToSection(GetSectionByName(name)); }
        public bool JumpToSection(Section section)
        {
            if (section == null)
                return false;
            Sample(section.time);
            return true;
        }

        public bool PlayFromSection(string name) { return PlayFromSection(GetSectionByName(name), defaultWrapMode, null); }
        public bool PlayFromSection(Section section) { return PlayFromSection(section, defaultWrapMode, null); }
        public bool PlayFromSection(string name, WrapMode wrap, Action callback) { return PlayFromSection(GetSectionByName(name), wrap, callback); }
        public bool PlayFromSection(Section section, WrapMode wrap, Action callback)
        {
            if (section == null)
                return false;
            Play(section.time, length, wrap, callback, PlayingDirection.Forwards);
            return true;
        }

        public bool PlaySection(string name) { return PlaySection(GetSectionByName(name), defaultWrapMode, null); }
        public bool PlaySection(Section section) { return PlaySection(section, defaultWrapMode, null); }
        public bool PlaySection(string name, WrapMode wrap, Action callback) { return PlaySection(GetSectionByName(name), wrap, callback); }
        public bool PlaySection(Section section, WrapMode wrap, Action callback)
        {
            if (section == null)
                return false;
            Play(section.time, section.time + GetSectionLength(section.name), wrap, callback, PlayingDirection.Forwards);
            return true;
        }

        public void Sample() { Sample(currentTime); }
        public void Sample(float time)
        {
            previousTime = currentTime;
            currentTime = Mathf.Clamp(time, 0, length);
            var clips = directables;
            if (currentTime < previousTime)
                clips.Reverse();
            foreach (var clip in clips)
            {
                bool inside = currentTime > clip.startTime;
                if (inside && !clip.entered)
                    clip.Enter();
                else if (!inside && clip.entered)
                    clip.Reverse();
            }
        }

        public void ReSample()
        {
            float time = currentTime;
            Sample(0);
            Sample(time);
        }

        public void Validate() { sections.Sort((a, b) => a.time.CompareTo(b.time)); }
        public void PreInitialize() { }

        public void SendGlobalMessage(string message, object value)
        {
            foreach (var actor in GetAffectedActors())
                actor.SendMessage(message, value);
        }

        public void SetGroupActorOfName(string groupName, GameObject newActor)
        {
            var group = groups.Find(g => g.name == groupName);
            if (group != null)
                group.actor = newActor;
        }

        public GameObject[] GetAffectedActors()
        {
            var actors = new List<GameObject>();
            foreach (var g in groups)
                if (g.actor != null)
                    actors.Add(g.actor);
            return actors.ToArray();
        }

        public float[] GetKeyTimes()
        {
            var times = new List<float> { 0, length };
            foreach (var s in sections)
                times.Add(s.time);
            foreach (var clip in directables)
                times.Add(clip.startTime);
            times.Sort();
            return times.ToArray();
        }

        public Section GetSectionByName(string name) { return sections.Find(s => s.name == name); }
        public Section GetSectionByUID(string uid) { return sections.Find(s => s.UID == uid); }
        public Section[] GetSections() { return sections.ToArray(); }
        public string[] GetSectionNames() { return sections.ConvertAll(s => s.name).ToArray(); }
        public string[] GetDefinedEventNames() { return new string[0]; }

        public float GetSectionLength(string name)
        {
            var section = GetSectionByName(name);
            if (section == null)
                return 0;
            float end = length;
            foreach (var s in sections)
                if (s.time > section.time && s.time < end)
                    end = s.time;
            return end - section.time;
        }

        public void RenderCutscene(int width, int height, int frameRate, Action<Texture2D[]> callback)
        {
            var frames = new List<Texture2D>();
            for (int i = 0; i <= length * frameRate; i++)
            {
                Sample((float)i / frameRate);
                frames.Add(new Texture2D(width, height));
            }
            callback(frames.ToArray());
        }
    }
}
