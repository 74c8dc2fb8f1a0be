using System.Collections.Generic;
using UnityEngine;

namespace Game.Asset
{
    /// <summary>
    /// Loads waiting for their bundles. Once every bundle of an entry is pooled with its objects
    /// taken out, the entry is dropped and called back with the main object of its last bundle
    /// (null for an empty asset). Bundles an entry waits on have their zero time renewed, so none
    /// is freed before the entry ends.
    /// </summary>
    public static class LoadingEntryManager
    {
        private static List<LoadingEntry> _entryList = new List<LoadingEntry>();

        public static void LoadEntry(string[] physicalPaths, int loadMode, System.Action<Object> callback)
        {
            _entryList.Add(new LoadingEntry(physicalPaths, loadMode, callback));
        }

        public static void PollLoadingAssets()
        {
            for (int i = 0; i < _entryList.Count; i++)
            {
                AssetLoader.GetInstance().LoadAllBundleAssets(_entryList[i].physicalPaths, _entryList[i].loadMode);
            }
        }

        public static void PollLoadingEntry()
        {
            LoadingEntry[] entries = _entryList.ToArray();
            for (int i = 0; i < entries.Length; i++)
            {
                LoadingEntry entry = entries[i];
                if (!IsDone(entry.physicalPaths))
                {
                    continue;
                }
                _entryList.Remove(entry);
                Asset asset = AssetPool.GetAsset(entry.physicalPaths[entry.physicalPaths.Length - 1]);
                try
                {
                    entry.callback(asset.mainObject);
                }
                catch (System.Exception e)
                {
                    Debug.LogException(e);
                }
            }
        }

        private static bool IsDone(string[] physicalPaths)
        {
            bool done = true;
            for (int i = 0; i < physicalPaths.Length; i++)
            {
                Asset asset = AssetPool.GetAsset(physicalPaths[i]);
                if (asset == null)
                {
                    done = false;
                    continue;
                }
                asset.zeroTime = AssetLoader.curFrameTime;
                done = done && asset.loadAssetsDone;
            }
            return done;
        }

        private class LoadingEntry
        {
            public string[] physicalPaths;

            public int loadMode;

            public System.Action<Object> callback;

            public LoadingEntry(string[] physicalPaths, int loadMode, System.Action<Object> callback)
            {
                this.physicalPaths = physicalPaths;
                this.loadMode = loadMode;
                this.callback = callback;
            }
        }
    }
}
