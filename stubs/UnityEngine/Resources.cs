// Plain stand-in of UnityEngine.Resources: reads Host.resourcesPath (a .json file in the AssetBundle
// format gives its first object, any other file a TextAsset).
using System;
using System.IO;

namespace UnityEngine
{
    public static class Resources
    {
        public static T Load<T>(string path) where T : Object { return (T)Load(path, typeof(T)); }
        static Object Load(string path, Type systemTypeInstance)
        {
            var full = Path.Combine(Host.resourcesPath, path);
            var dir = Path.GetDirectoryName(full);
            if (!Directory.Exists(dir)) return null;
            foreach (var file in Directory.GetFiles(dir, Path.GetFileName(full) + ".*"))
            {
                Object o;
                if (file.EndsWith(".json") && systemTypeInstance != typeof(TextAsset))
                {
                    var b = AssetBundle.Read(File.ReadAllBytes(file));
                    o = b != null ? b.mainAsset : null;
                }
                else o = new TextAsset(File.ReadAllBytes(file));
                if (o != null && systemTypeInstance.IsInstanceOfType(o))
                {
                    o.name = Path.GetFileName(path);
                    return o;
                }
            }
            return null;
        }

        /// <summary>
        /// Unity unloads asynchronously; this stub frees nothing and returns an operation that is
        /// already done.
        /// </summary>
        public static AsyncOperation UnloadUnusedAssets() { return new AsyncOperation { done = true }; }
    }
}
