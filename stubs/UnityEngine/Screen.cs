// Plain stand-in of UnityEngine.Screen: size from Host, settings kept as set.
namespace UnityEngine
{
    public static class SleepTimeout
    {
        public const int NeverSleep = -1;
    }

    public static class Screen
    {
        public static int width { get { return Host.screenWidth; } }
        public static int height { get { return Host.screenHeight; } }
        public static int sleepTimeout = -2;
        public static bool autorotateToPortrait, autorotateToPortraitUpsideDown, autorotateToLandscapeLeft, autorotateToLandscapeRight;

        /// <summary>
        /// The fullscreen argument is ignored here, while Unity also switches fullscreen mode.
        /// </summary>
        public static void SetResolution(int width, int height, bool fullscreen)
        {
            Host.screenWidth = width;
            Host.screenHeight = height;
        }
    }

    public static class SystemInfo
    {
        public static int systemMemorySize { get { return Host.systemMemorySize; } }
        public static string operatingSystem { get { return System.Runtime.InteropServices.RuntimeInformation.OSDescription; } }
    }

    public static class QualitySettings
    {
        public static int vSyncCount;
    }
}
