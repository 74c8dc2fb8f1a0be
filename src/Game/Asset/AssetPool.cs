/*
 * Keeps loaded asset bundles and their objects in static tables and frees them by reference count.
 * A count is changed for every physical path AssetRecord returns for a path. A pooled bundle at or
 * below zero waits in the zero-referenced set, stamped with the frame time it got there.
 * DeleteZeroReferencedAsset later removes it from every table and unloads the bundle.
 */
using System.Collections.Generic;
using UnityEngine;
using Game.Logic;

namespace Game.Asset
{
    /// <summary>
    /// Loaded bundles by physical path, their objects by key (GameContext.FileNameToPath of the
    /// object name), reference counts by physical path, and the zero-referenced set that
    /// DeleteZeroReferencedAsset frees once an asset's hold time (seconds) has passed.
    /// </summary>
    public static class AssetPool
    {
        /// <summary>
        /// Holds every pooled asset, failed loads included as empty ones; each path in
        /// _zeroReferenceSet is also a key here.
        /// </summary>
        private static Dictionary<string, Asset> _assetDict = new Dictionary<string, Asset>();

        /// <summary>
        /// Keys are shared across bundles, so of two objects with the same key, the one filled in
        /// last wins.
        /// </summary>
        private static Dictionary<string, Object> _objectDict = new Dictionary<string, Object>();

        /// <summary>
        /// A path can get a count before its bundle is pooled, and AddAsset honours it.
        /// </summary>
        private static Dictionary<string, int> _referenceCountDict = new Dictionary<string, int>();

        private static HashSet<string> _zeroReferenceSet = new HashSet<string>();

        private static float _lastDeleteTime;

        public static Object GetMainObject(AssetBundle bundle)
        {
            return bundle.mainAsset;
        }

        public static void AddEmptyAsset(string physicalPath)
        {
            // A failed load is pooled as done with a hold time of 0. Unless referenced, the first
            // pass after the frame time moves on drops it.
            AddAsset(physicalPath, 0, null).loadAssetsDone = true;
        }

        public static void ParseBundleByObjs(string physicalPath, int holdTime, AssetBundle bundle)
        {
            AddAsset(physicalPath, holdTime, bundle);
        }

        /// <summary>
        /// The shaders are taken out at once and their bundle is never freed.
        /// </summary>
        public static void ParseShaderBundleByObjs(string physicalPath, int holdTime, AssetBundle bundle)
        {
            Asset asset = AddAsset(physicalPath, holdTime, bundle);
            // Leaves the zero-referenced set right after AddAsset put it there, so no deletion
            // pass sees it.
            _zeroReferenceSet.Remove(physicalPath);
            FillAssetObjs(physicalPath, asset, bundle.LoadAllAssets());
            asset.loadAssetsDone = true;
        }

        private static Asset AddAsset(string physicalPath, int holdTime, AssetBundle bundle)
        {
            Asset asset = new Asset();
            asset.assetBundle = bundle;
            asset.holdTime = holdTime;
            // An unreferenced bundle's hold time counts from the frame it was loaded.
            asset.zeroTime = AssetLoader.curFrameTime;
            if (bundle != null)
            {
                asset.mainObject = GetMainObject(bundle);
            }
            _assetDict[physicalPath] = asset;
            // A bundle loaded with no references yet becomes a deletion candidate at once.
            if (GetReferenceCount(physicalPath) <= 0)
            {
                _zeroReferenceSet.Add(physicalPath);
            }
            return asset;
        }

        public static bool HasAsset(string physicalPath)
        {
            return _assetDict.ContainsKey(physicalPath);
        }

        public static Asset GetAsset(string physicalPath)
        {
            Asset asset;
            _assetDict.TryGetValue(physicalPath, out asset);
            return asset;
        }

        public static void FillAssetObjs(string physicalPath, Asset asset, Object[] objs)
        {
            asset.objList = new List<Object>(objs);
            for (int i = 0; i < objs.Length; i++)
            {
                // Keys come from object names through FileNameToPath, the same mapping DeleteAsset
                // uses to remove them.
                _objectDict[GameContext.GetInstance().FileNameToPath(objs[i].name)] = objs[i];
            }
        }

        private static int GetReferenceCount(string physicalPath)
        {
            int count;
            _referenceCountDict.TryGetValue(physicalPath, out count);
            return count;
        }

        public static void IncreaseReferenceCount(string path)
        {
            string[] physicalPaths = AssetRecord.Instance.GetDependentPhysicalPaths(path);
            for (int i = 0; i < physicalPaths.Length; i++)
            {
                string physicalPath = physicalPaths[i];
                // A missing count reads as 0, so the first reference sets 1.
                _referenceCountDict[physicalPath] = GetReferenceCount(physicalPath) + 1;
                _zeroReferenceSet.Remove(physicalPath);
            }
        }

        /// <summary>
        /// With immediately set, a bundle that falls to zero is freed now unless it is kept.
        /// </summary>
        public static void DecreaseReferenceCount(string path, bool immediately)
        {
            string[] physicalPaths = AssetRecord.Instance.GetDependentPhysicalPaths(path);
            for (int i = 0; i < physicalPaths.Length; i++)
            {
                string physicalPath = physicalPaths[i];
                int count = GetReferenceCount(physicalPath) - 1;
                _referenceCountDict[physicalPath] = count;
                Asset asset = GetAsset(physicalPath);
                // A path with no pooled asset only has its count lowered; it joins the zero set
                // later, in AddAsset.
                if (count <= 0 && asset != null)
                {
                    asset.zeroTime = AssetLoader.curFrameTime;
                    _zeroReferenceSet.Add(physicalPath);
                    // Kept assets (memory strategy 1) stay pooled even on immediate release; they
                    // wait in the zero set, and deletion passes skip them.
                    if (immediately && !IsKept(physicalPath))
                    {
                        DeleteAsset(physicalPath, asset);
                    }
                }
            }
        }

        private static bool IsKept(string physicalPath)
        {
            return AssetRecord.Instance != null && AssetRecord.Instance.GetMemoryStrategy(physicalPath) == 1;
        }

        /// <summary>
        /// Unforced passes run at most once per AssetLoader.DELETE_ASSET_INTERVAL seconds and free
        /// only assets whose hold time has passed; a forced pass frees every zero-referenced one.
        /// Kept assets and assets still being taken out stay.
        /// </summary>
        public static void DeleteZeroReferencedAsset(bool force)
        {
            float now = AssetLoader.curFrameTime;
            if (!force)
            {
                // For example, with an interval of 5, a call at 12.0 after a pass at 8.0 returns
                // at once, and a call at 13.0 runs.
                if (now - _lastDeleteTime < AssetLoader.DELETE_ASSET_INTERVAL)
                {
                    return;
                }
                _lastDeleteTime = now;
            }
            // Iterates a copy because DeleteAsset removes entries from _zeroReferenceSet.
            foreach (string physicalPath in new List<string>(_zeroReferenceSet))
            {
                // A path enters the zero set only with a pooled asset and leaves it when that
                // asset is deleted, so this lookup finds an entry.
                Asset asset = _assetDict[physicalPath];
                // Assets still having objects taken out are skipped, so their bundles are not
                // unloaded mid-load.
                if (IsKept(physicalPath) || asset.loadingAssets)
                {
                    continue;
                }
                // For example, zeroTime 100 and holdTime 30 frees the asset at 131 but not at 130,
                // since the wait must exceed holdTime.
                if (force || now - asset.zeroTime > asset.holdTime)
                {
                    DeleteAsset(physicalPath, asset);
                }
            }
        }

        private static void DeleteAsset(string physicalPath, Asset asset)
        {
            _assetDict.Remove(physicalPath);
            _zeroReferenceSet.Remove(physicalPath);
            // The count is dropped too, so a later reference starts again from zero.
            _referenceCountDict.Remove(physicalPath);
            for (int i = 0; i < asset.objList.Count; i++)
            {
                string key = GameContext.GetInstance().FileNameToPath(asset.objList[i].name);
                Object obj;
                // Removes a key only while it still points at this asset's object, so a same-named
                // object from another bundle keeps its entry.
                if (_objectDict.TryGetValue(key, out obj) && ReferenceEquals(obj, asset.objList[i]))
                {
                    _objectDict.Remove(key);
                }
            }
            if (asset.assetBundle != null)
            {
                // Unload(true) also destroys the objects loaded from the bundle.
                asset.assetBundle.Unload(true);
            }
        }

        public static Object GetObject(string key)
        {
            Object obj;
            _objectDict.TryGetValue(key, out obj);
            return obj;
        }

        public static Shader GetShader(string fileName, string shaderName)
        {
            List<Object> objList = GetObjectListByPhysicalPath(fileName);
            for (int i = 0; i < objList.Count; i++)
            {
                if (objList[i] is Shader && objList[i].name == shaderName)
                {
                    return (Shader)objList[i];
                }
            }
            return null;
        }

        /// <summary>
        /// An empty list while the path is not pooled or its objects are not taken out yet.
        /// </summary>
        public static List<Object> GetObjectListByPhysicalPath(string physicalPath)
        {
            Asset asset = GetAsset(physicalPath);
            // Unknown paths get a fresh empty list, so callers iterate without a null check and
            // GetShader returns null.
            return asset != null ? asset.objList : new List<Object>();
        }

        /// <summary>
        /// Each pooled physical path with the names of its objects.
        /// </summary>
        public static Dictionary<string, List<string>> GetAssetDict()
        {
            Dictionary<string, List<string>> dict = new Dictionary<string, List<string>>();
            foreach (KeyValuePair<string, Asset> pair in _assetDict)
            {
                dict[pair.Key] = pair.Value.objList.ConvertAll(obj => obj.name);
            }
            return dict;
        }

        public static HashSet<string> GetZeroReferenceAssetSet()
        {
            // Returns the live set, not a copy, so changes by the caller change the pool.
            return _zeroReferenceSet;
        }

        public static Dictionary<string, int> GetAssetReferenceCountDict()
        {
            return _referenceCountDict;
        }
    }
}
