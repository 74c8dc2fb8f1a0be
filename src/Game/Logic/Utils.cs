/*
 * Static helpers exposed to Lua: a platform folder name, LZ4 decompression, Unix time in
 * milliseconds, prefab instantiation with a name, and an Android-only call on the current
 * activity.
 */
using System;
using UnityEngine;

namespace Game.Logic
{
    [SLua.CustomLuaClass]
    public class Utils
    {
        /// <summary>
        /// CDN和release下的平台目录名
        /// </summary>
        public static string GetPlatform()
        {
            switch (Application.platform)
            {
                case RuntimePlatform.Android:
                    return "android";
                case RuntimePlatform.IPhonePlayer:
                    return "ios";
                default:
                    return "pc";
            }
        }

        /// <summary>
        /// 解开LZ4压缩的数据(如_version.json)
        /// </summary>
        public static byte[] Decompress(byte[] bytes)
        {
            // The first attempt decodes into a 5 MB buffer. Any exception retries once with 20 MB,
            // and if that also fails, the exception reaches the caller.
            byte[] buffer = new byte[1024 * 1024 * 5];
            int size = 0;
            try
            {
                size = LZ4ps.LZ4Codec.Decode32(bytes, 0, bytes.Length, buffer, 0, -1, false);
            }
            catch (Exception)
            {
                buffer = new byte[1024 * 1024 * 20];
                size = LZ4ps.LZ4Codec.Decode32(bytes, 0, bytes.Length, buffer, 0, -1, false);
            }
            // The result is trimmed to the decoded size, so 300 KB of output returns a 300 KB
            // array.
            Array.Resize(ref buffer, size);
            return buffer;
        }

        public static double GetTimeInMillisecond()
        {
            // Returned as a double so Lua receives a plain number. Millisecond values like these
            // stay far below 2^53, so they are exact.
            return DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
        }

        public static GameObject Instantiate(string name, GameObject prefab, GameObject parent, bool worldPositionStays)
        {
            // parent must not be null, because parent.transform is read directly.
            // worldPositionStays true keeps the prefab's world pose under the new parent.
            GameObject go = UnityEngine.Object.Instantiate(prefab, parent.transform, worldPositionStays);
            go.name = name;
            return go;
        }

        /// <summary>
        /// 关闭安卓启动时的欢迎界面
        /// </summary>
        public static void HideWellcomeDialog()
        {
            if (Application.platform != RuntimePlatform.Android)
            {
                return;
            }
            // Goes through the UnityPlayer's current activity. The call fails with a Java
            // exception if the activity has no such method.
            AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity");
            jo.Call("HideWellcomeDialog");
        }
    }
}
