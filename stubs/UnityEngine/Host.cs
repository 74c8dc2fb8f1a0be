// The engine stand-in's own host API (not Unity's): frame loop, settings the host gives, reset.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using UnityEngine.EventSystems;

namespace UnityEngine
{
    public static class Host
    {
        public static float deltaTime = 1f / 30;
        public static string dataPath = "", persistentDataPath = "", streamingAssetsPath = "", temporaryCachePath = "", resourcesPath = "";
        public static RuntimePlatform platform = RuntimePlatform.Android;
        public static int screenWidth = 1280, screenHeight = 720;
        public static int systemMemorySize = 4096;
        public static string version = "1.0.0", identifier = "com.example.game";
        public static NetworkReachability internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
        public static string loadedScene = "";
        public static Dictionary<string, object> android = new Dictionary<string, object>();
        public static List<RaycastResult> raycastResults = new List<RaycastResult>();
        public static Action<LogType, string> log = DefaultLog;

        internal class Pending { public MonoBehaviour owner; public string method; public float due; }
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
        internal static readonly List<Pending> invokes = new List<Pending>();
        static readonly Dictionary<string, MethodInfo> methods = new Dictionary<string, MethodInfo>();

        static void DefaultLog(LogType type, string msg)
        {
            var tag = type == LogType.Log ? "Log" : type == LogType.Warning ? "Warning" : "Error";
            Console.Out.WriteLine("[" + tag + "] " + msg);
        }

        public static void Frame()
        {
            foreach (var b in behaviours.ToArray())
                if (b.enabledSent && !b.started)
                {
                    b.started = true;
                    var e = Send(b, "Start") as System.Collections.IEnumerator;
                    if (e != null) b.StartCoroutine(e);
                }
            // FixedUpdate runs exactly once per frame here; Unity runs it zero or more times to
            // keep a fixed timestep.
            ForEach("FixedUpdate");
            ForEach("Update");
            ForEach("LateUpdate");
            foreach (var p in invokes.ToArray())
            {
                if (p.due > Time.time || !invokes.Contains(p)) continue;
                invokes.Remove(p);
                Send(p.owner, p.method);
            }
            // Coroutines resume after LateUpdate and the Invoke calls; Unity resumes those waiting
            // on null after Update and before LateUpdate.
            foreach (var c in coroutines.ToArray())
                if (!(c.owner == null) && c.owner.gameObject.activeInHierarchy && c.Ready()) c.Step();
            foreach (var b in behaviours.ToArray())
            {
                var g = b as UI.Graphic;
                if (g != null && g.enabledSent && g.verticesDirty) g.Rebuild();
            }
            foreach (var go in objects.ToArray())
            {
                var cam = go.GetComponent<Camera>();
                if (cam != null && cam.enabled && go.activeInHierarchy) RenderImage(go);
            }
            Time.unscaledDeltaTime = deltaTime;
            Time.deltaTime = deltaTime;
            Time.time += deltaTime;
            Time.realtimeSinceStartup += deltaTime;
            Time.frameCount++;
        }

        // The camera's image effects in component order, each one's destination the next one's source.
        static void RenderImage(GameObject go)
        {
            var src = RenderTexture.GetTemporary(Screen.width, Screen.height);
            foreach (var c in go.components.ToArray())
            {
                var b = c as MonoBehaviour;
                if (b == null || !b.enabledSent || Find(b.GetType(), "OnRenderImage", 2) == null) continue;
                var dst = RenderTexture.GetTemporary(Screen.width, Screen.height);
                Send(b, "OnRenderImage", src, dst);
                src = dst;
            }
        }

        static void ForEach(string message)
        {
            foreach (var b in behaviours.ToArray())
                if (b.enabledSent && b.started) Send(b, message);
        }

        public static bool RunUntil(Func<bool> done, int maxFrames)
        {
            for (int i = 0; i < maxFrames && !done(); i++)
            {
                Frame();
                System.Threading.Thread.Sleep(1);
            }
            return done();
        }

        public static void Quit() { foreach (var b in behaviours.ToArray()) Send(b, "OnApplicationQuit"); }
        public static void Pause(bool paused) { foreach (var b in behaviours.ToArray()) Send(b, "OnApplicationPause", paused); }

        public static void Reset()
        {
            foreach (var go in objects.ToArray()) if (go.transform.parent == null) Object.DestroyImmediate(go);
            objects.Clear();
            behaviours.Clear();
            coroutines.Clear();
            invokes.Clear();
            PlayerPrefs.DeleteAll();
            loadedScene = "";
            Time.time = Time.realtimeSinceStartup = 0;
            Time.frameCount = 0;
        }

        internal static string LocalPath(string url)
        {
            if (url.StartsWith("jar:")) url = url.Substring(4);
            if (url.StartsWith("file://")) url = url.Substring(7);
            foreach (var mark in new[] { "!/assets/", "!assets/" })
            {
                int i = url.IndexOf(mark);
                if (i >= 0) return Path.Combine(streamingAssetsPath, url.Substring(i + mark.Length));
            }
            return url;
        }

        internal static object Send(object target, string name, params object[] args)
        {
            if (args == null) args = new object[] { null };
            var m = Find(target.GetType(), name, args.Length);
            if (m == null) return null;
            try { return m.Invoke(target, m.GetParameters().Length == args.Length ? args : new object[0]); }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException); return null; }
        }

        static MethodInfo Find(Type type, string name, int count)
        {
            var key = type.FullName + ":" + name + ":" + count;
            MethodInfo m;
            lock (methods)
                if (!methods.TryGetValue(key, out m))
                {
                    for (var t = type; t != null && m == null; t = t.BaseType)
                        foreach (var mi in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                            if (mi.Name == name && mi.GetParameters().Length <= count) { m = mi; if (mi.GetParameters().Length == count) break; }
                    methods[key] = m;
                }
            return m;
        }
    }
}
