// Plain stand-in of UnityEngine.Time: advanced by Host.Frame.
namespace UnityEngine
{
    public static class Time
    {
        public static float deltaTime { get; internal set; } = Host.deltaTime;
        public static float unscaledDeltaTime { get; internal set; } = Host.deltaTime;
        public static float time { get; internal set; }
        public static float realtimeSinceStartup { get; internal set; }
        public static int frameCount { get; internal set; }
    }
}
