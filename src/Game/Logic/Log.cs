/*
 * A static logger that Lua can call. Each call prints only when the current level is at or below
 * the call's own level, so SetLev(WARN) keeps warnings and errors. printWay only changes which
 * Unity channel warnings and errors use.
 */
using UnityEngine;

namespace Game.Logic
{
    /// <summary>
    /// 分级日志: 低于当前级别的日志不输出, SetLev(CLOSE)关闭全部
    /// </summary>
    [SLua.CustomLuaClass]
    public class Log
    {
        public static int DEBUG = 1;
        public static int INFO = 2;
        public static int WARN = 3;
        public static int ERROR = 4;
        public static int CLOSE = 5;

        // true: 警告和错误走Debug.LogWarning/LogError; false: 全部走Debug.Log
        public static bool printWay = true;

        /// <summary>
        /// Starts at DEBUG, so every message is printed until SetLev raises the level.
        /// </summary>
        private static int lev = DEBUG;

        public Log()
        {
        }

        public static void SetLev(int level)
        {
            lev = level;
        }

        public static void Debug(string msg)
        {
            if (lev <= DEBUG) UnityEngine.Debug.Log("[DEBUG]" + msg);
        }

        public static void Info(string msg)
        {
            if (lev <= INFO) UnityEngine.Debug.Log("[INFO]" + msg);
        }

        public static void Warn(string msg)
        {
            // A level above WARN, such as ERROR or CLOSE, drops warnings, even though they would
            // pass the Info check.
            if (lev > WARN) return;
            if (printWay) UnityEngine.Debug.LogWarning("[WARN]" + msg);
            else UnityEngine.Debug.Log("[WARN]" + msg);
        }

        public static void Error(string msg)
        {
            if (lev > ERROR) return;
            if (printWay) UnityEngine.Debug.LogError("[ERROR]" + msg);
            else UnityEngine.Debug.Log("[ERROR]" + msg);
        }
    }
}
