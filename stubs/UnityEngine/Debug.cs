// Plain stand-in of UnityEngine.Debug: hands every message to Host.log.
using System;

namespace UnityEngine
{
    public enum LogType { Error, Warning, Log, Exception }

    public static class Debug
    {
        public static void Log(object message) { Host.log(LogType.Log, Str(message)); }
        public static void LogWarning(object message) { Host.log(LogType.Warning, Str(message)); }
        public static void LogError(object message) { Host.log(LogType.Error, Str(message)); }
        public static void LogException(Exception exception) { Host.log(LogType.Exception, exception.ToString()); }

        static string Str(object m) { return m == null ? "Null" : m.ToString(); }
    }
}
