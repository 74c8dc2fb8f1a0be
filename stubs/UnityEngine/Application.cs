// Plain stand-in of UnityEngine.Application: paths, platform and settings come from Host.
namespace UnityEngine
{
    public enum RuntimePlatform { OSXEditor = 0, WindowsPlayer = 2, WindowsEditor = 7, IPhonePlayer = 8, Android = 11 }

    public enum NetworkReachability { NotReachable, ReachableViaCarrierDataNetwork, ReachableViaLocalAreaNetwork }

    public static class Application
    {
        public static string dataPath { get { return Host.dataPath; } }
        public static string persistentDataPath { get { return Host.persistentDataPath; } }
        public static string streamingAssetsPath { get { return Host.streamingAssetsPath; } }
        public static RuntimePlatform platform { get { return Host.platform; } }
        public static string version { get { return Host.version; } }
        public static string identifier { get { return Host.identifier; } }
        public static NetworkReachability internetReachability { get { return Host.internetReachability; } }
        /// <summary>
        /// Has no effect here; Unity paces frames by it.
        /// </summary>
        public static int targetFrameRate = -1;
    }
}
