/*
 * Loads asset bundles by physical path through a single DontDestroyOnLoad MonoBehaviour. Load
 * drops paths already pooled, queued or in flight, puts the rest into one of three priority
 * queues, and registers the callback with LoadingEntryManager. LOADING_COUNT worker coroutines
 * drain the queues high priority first. Each worker loads a bundle from the editor folder, local
 * storage, the app package, or a remote patch URL with retries, then hands it to AssetPool. A
 * failed load is recorded as an empty asset. Other daemon coroutines poll LoadingEntryManager
 * every frame and periodically purge unreferenced assets, and LoadAllBundleAssets extracts objects
 * from bundles that are already pooled.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Game.Logic;
using System;
using System.IO;

namespace Game.Asset
{
    class AssetLoader : MonoBehaviour
    {
        /// <summary>
        /// This is the number of DaemonLoadBundle workers. It is raised to 6 or 8 on higher memory
        /// levels before Initialize starts the workers.
        /// </summary>
        public static int LOADING_COUNT = 4;

        public static int DELETE_ASSET_INTERVAL = 30;

        /// <summary>
        /// Created lazily by GetInstance; all queues and coroutines live on this one component.
        /// </summary>
        private static AssetLoader _instance;

        public const string POSTFIX_FOLDER = ".folder";

        public const string POSTFIX_SELECTION = ".selection";

        public const string POSTFIX_SINGLE = ".single";

        public const string POSTFIX_SINGLE_FBX = ".fbx.single";

        /// <summary>
        /// Bundle path that ParseLoadedAssetBundleByObjs routes to the shader-specific parser.
        /// </summary>
        public const string SHADER_BUNDLE_PHYSICAL_PATH = "shaders.folder";
        /// <summary>
        /// Prepended to editor and local paths to form file URLs.
        /// </summary>
        public const string LOADPATH_PREFIX = "file:///";

        /// <summary>
        /// Unscaled time since startup, refreshed once per frame by Update.
        /// </summary>
        public static float curFrameTime;

        /// <summary>
        /// Low-priority queue, used for any priority other than 2 or 3; workers read it only when
        /// the other two are empty.
        /// </summary>
        private Queue<LoadAsset> _toLoadQueue;

        private Queue<LoadAsset> _toLoadMedQueue;

        private Queue<LoadAsset> _toLoadHightQueue;

        /// <summary>
        /// Paths waiting in a queue; a worker moves a path from here to _loadingSet when it
        /// dequeues it.
        /// </summary>
        private HashSet<string> _toLoadSet;

        /// <summary>
        /// Paths a worker is currently loading; each exit path of DaemonLoadBundle removes its
        /// entry.
        /// </summary>
        private HashSet<string> _loadingSet;

        /// <summary>
        /// Frame counter that DaemonDeleteAsset counts up to 10 before purging.
        /// </summary>
        private int _interval;

        private Coroutine _assetRecordCoroutine;

        /// <summary>
        /// Private so the component is obtained through GetInstance, which adds it with
        /// AddComponent.
        /// </summary>
        private AssetLoader() { }

        public void Update()
        {
            curFrameTime = Time.realtimeSinceStartup;
        }

        /// <summary>
        /// The memory level is read only on the first call: level 2 raises the worker count to 6,
        /// level 3 to 8, and any other level keeps the current value.
        /// </summary>
        public static AssetLoader GetInstance()
        {
            if (_instance == null)
            {
                GameObject assetLoaderProxy = new GameObject("AssetLoaderProxy");
                DontDestroyOnLoad(assetLoaderProxy);
                _instance = assetLoaderProxy.AddComponent<AssetLoader>();
                int memoryLevel = SystemMemoryLevel.GetInstance().CurLev;
                if (memoryLevel == 2)
                {
                    LOADING_COUNT = 6;
                }
                else if (memoryLevel == 3)
                {
                    LOADING_COUNT = 8;
                }
                _instance.Initialize();
            }

            return _instance;
        }

        /// <summary>
        /// The collections are created before any coroutine starts, because StartCoroutine runs
        /// each daemon up to its first yield immediately and the workers read the queues at once.
        /// </summary>
        private void Initialize()
        {
            _toLoadQueue = new Queue<LoadAsset>();
            _toLoadMedQueue = new Queue<LoadAsset>();
            _toLoadHightQueue = new Queue<LoadAsset>();
            _toLoadSet = new HashSet<string>();
            _loadingSet = new HashSet<string>();
            for (int i = 0; i < LOADING_COUNT; i++)
            {
                StartCoroutine(DaemonLoadBundle());
            }

            StartCoroutine(DaemonLoadAllAssets());
            StartCoroutine(DaemonHandleAssetLoaded());
            StartCoroutine(DaemonDeleteAsset());
        }

        public void LoadAssetRecord(string physicalPath, Action<AssetRecordScriptableObject> callback)
        {
            // Only the newest call's handle is kept; each load ends on its own.
            _assetRecordCoroutine = StartCoroutine(DoLoadAssetRecord(physicalPath, callback));
        }

        /// <summary>
        /// The loop always breaks after one pass, so there is a single attempt; the callback runs
        /// only on success, and an error is only logged.
        /// </summary>
        IEnumerator DoLoadAssetRecord(string physicalPath, Action<AssetRecordScriptableObject> callback)
        {
            WWW www = null;
            while (true)
            {
                // Uses GetAssetUrl (a WWW-style URL) rather than the LoadFromFile form used by the
                // workers.
                string path = GetAssetUrl(physicalPath);
                www = new WWW(path);
                yield return www;
                if (www.error == null)
                {
                    AssetRecordScriptableObject newAsset = AssetPool.GetMainObject(www.assetBundle) as AssetRecordScriptableObject;
                    callback(newAsset);
                }
                else
                {
                    Debug.LogError("[ERROR]"+"加载资源记录文件出错： " + www.error + "\r\n[/ERROR]");
                }

                www.Dispose();
                www = null;
                break;
            }
            yield break;
        }

        /// <summary>
        /// Each worker takes at most one queued item per pass and yields a frame at the end of the
        /// pass, so each worker starts at most one load per frame.
        /// </summary>
        IEnumerator DaemonLoadBundle()
        {
            WWW www = null;
            while (true)
            {
                LoadAsset loadAsset = null;
                if (_toLoadHightQueue.Count > 0)
                {
                    loadAsset = _toLoadHightQueue.Dequeue();
                }
                else if (_toLoadMedQueue.Count > 0)
                {
                    loadAsset = _toLoadMedQueue.Dequeue();
                }
                else if (_toLoadQueue.Count > 0)
                {
                    loadAsset = _toLoadQueue.Dequeue();
                }
                if (loadAsset != null)
                {
                    string physicalPath = loadAsset.physicalPath;
                    int loadMode = loadAsset.loadMode;
                    // Moving the path between sets keeps EnqueuePhysicalPathList from queueing it
                    // again while it loads.
                    _toLoadSet.Remove(physicalPath);
                    _loadingSet.Add(physicalPath);
                    bool isRemote = false;
                    string url = GetAssetLoadFromFileUrl(physicalPath, out isRemote);
                    // Remote bundles are downloaded; on success the raw bytes go to
                    // CSSubpackageManager.AddResToWrite before the bundle is parsed into the pool.
                    if (isRemote)
                    {
                        bool succe = false;
                        www = new WWW(url);
                        yield return www;
                        if (www.error == null && www.isDone)
                        {
                            AssetBundle ab = www.assetBundle;
                            if (ab != null)
                            {
                                CSSubpackageManager.GetInstance().AddResToWrite(physicalPath, www.bytes);
                                ParseLoadedAssetBundleByObjs(physicalPath, loadAsset.holdTime, ab);
                                succe = true;
                            }
                        }
                        // Up to three more attempts follow, each with a distinct "?tmp=i" suffix,
                        // so there are four requests at most. On the last one (i == 2) a CdnPath
                        // prefix is swapped for CdnIpPath, or failing that TheOneCdnPath for
                        // TheOneCdnIpPath, when the IP path is non-blank.
                        if (!succe)
                        {
                            string urlTmp = null;
                            for (int i = 0; i < 3; i++)
                            {
                                if (www != null)
                                {
                                    www.Dispose();
                                    www = null;
                                }
                                urlTmp = url + "?tmp=" + i;
                                GameContext ctx= GameContext.GetInstance();
                                if(i==2)
                                {
                                    if (urlTmp.StartsWith(ctx.CdnPath) && ctx.CdnIpPath!=null && ctx.CdnIpPath.Trim().Length>0)
                                    {
                                        urlTmp = urlTmp.Replace(ctx.CdnPath, ctx.CdnIpPath);
                                    }
                                    else if (urlTmp.StartsWith(ctx.TheOneCdnPath) && ctx.TheOneCdnIpPath != null &&  ctx.TheOneCdnIpPath.Trim().Length > 0)
                                    {
                                        urlTmp = urlTmp.Replace(ctx.TheOneCdnPath, ctx.TheOneCdnIpPath);
                                    }
                                }
                                www = new WWW(urlTmp);
                                yield return www;
                                if (www.error == null && www.isDone)
                                {
                                    AssetBundle ab = www.assetBundle;
                                    if (ab != null)
                                    {
                                        CSSubpackageManager.GetInstance().AddResToWrite(physicalPath, www.bytes);
                                        ParseLoadedAssetBundleByObjs(physicalPath, loadAsset.holdTime, ab);
                                        succe = true;
                                        break;
                                    }
                                }
                            }
                        }
                        // The path leaves the loading set whether or not the load worked.
                        _loadingSet.Remove(physicalPath);
                        if (!succe)
                        {
                            // A failure is recorded as an empty asset in the pool.
                            AssetPool.AddEmptyAsset(physicalPath);
                            if (www != null)
                            {
                                Debug.LogError("[ERROR]" + string.Format("Asset load failed1 {0} {1} \r\n[/ERROR]", www.url, www.error));
                            }
                        }

                        if (www != null)
                        {
                            www.Dispose();
                            www = null;
                        }
                    }
                    else
                    {
                        // Local bundles load through LoadFromFileAsync when IsFAsync(loadMode) is
                        // true and through LoadFromFile otherwise; a thrown exception and a null
                        // bundle both count as errors.
                        AssetBundle ab = null;
                        bool isError = false;
                        if (AssetLoadMode.IsFAsync(loadMode))
                        {
                            AssetBundleCreateRequest assetRequest = AssetBundle.LoadFromFileAsync(ConvertUrlToPath(url));
                            yield return assetRequest;
                            try
                            {
                                ab = assetRequest.assetBundle;
                            }
                            catch (System.Exception ex)
                            {
                                Log.Error("AssetBundle.LoadFromFile出错了：[" + ex.Message + "]" + ConvertUrlToPath(url));
                                isError = true;
                            }
                        }
                        else
                        {
                            try
                            {
                                ab = AssetBundle.LoadFromFile(ConvertUrlToPath(url));
                            }
                            catch (System.Exception ex)
                            {
                                Log.Error("AssetBundle.LoadFromFile出错了：[" + ex.Message + "]" + ConvertUrlToPath(url));
                                isError = true;
                            }

                        }
                        if (ab == null)
                        {
                            Log.Error("AssetBundle.LoadFromFile出错了：[ab为空]" + ConvertUrlToPath(url));
                            isError = true;
                        }

                        // A local failure falls back to downloading from the patch server using
                        // the version asset's PatchVersion. On success the bytes are also written
                        // to LocalResPath/physicalPath, creating the directory first.
                        if (isError)
                        {
                            VersionAsset versionAsset = GameContext.GetInstance().GetVersionAsset(physicalPath);
                            bool succe = false;
                            if (versionAsset != null)
                            {
                                url = GameContext.GetInstance().PatchPath + "/" + versionAsset.PatchVersion + "/" + physicalPath;
                                www = new WWW(url);
                                yield return www;
                                if (www.error == null && www.isDone&& www.assetBundle != null)
                                {
                                    ParseLoadedAssetBundleByObjs(physicalPath, loadAsset.holdTime,www.assetBundle);
                                    string localFilePath = GameContext.GetInstance().LocalResPath + "/" + physicalPath;
                                    GameContext.GetInstance().CreateDirectory(Path.GetDirectoryName(localFilePath));
                                    System.IO.File.WriteAllBytes(localFilePath, www.bytes);
 
                                    succe = true;
                                }
                            }
                            else
                            {
                                // With no version asset there is no download and no retry; the
                                // path goes straight to the empty-asset branch below.
                                Log.Error("找不到资源:" + physicalPath);
                            }
                         
                            // Same retry scheme as the remote branch: three suffixed attempts,
                            // with the CDN-to-IP swap on the last one.
                            if (!succe&& versionAsset != null)
                            {
                                string urlTmp = null;
                                for (int i = 0; i < 3; i++)
                                {
                                    if (www != null)
                                    {
                                        www.Dispose();
                                        www = null;
                                    }
                                    urlTmp = url + "?tmp=" + i;
                                    GameContext ctx = GameContext.GetInstance();
                                    if (i ==2)
                                    {
                                        if (urlTmp.StartsWith(ctx.CdnPath) && ctx.CdnIpPath!=null && ctx.CdnIpPath.Trim().Length>0)
                                        {
                                            urlTmp = urlTmp.Replace(ctx.CdnPath, ctx.CdnIpPath);
                                        }
                                        else if (urlTmp.StartsWith(ctx.TheOneCdnPath) && ctx.TheOneCdnIpPath!=null && ctx.TheOneCdnIpPath.Trim().Length>0)
                                        {
                                            urlTmp = urlTmp.Replace(ctx.TheOneCdnPath, ctx.TheOneCdnIpPath);
                                        }
                                    }
                                    
                                    www = new WWW(urlTmp);
                                    yield return www;
                                    if (www.error == null && www.isDone && www.assetBundle != null)
                                    {
                                        ParseLoadedAssetBundleByObjs(physicalPath, loadAsset.holdTime,www.assetBundle);
                                        string localFilePath = GameContext.GetInstance().LocalResPath + "/" + physicalPath;
                                        GameContext.GetInstance().CreateDirectory(Path.GetDirectoryName(localFilePath));
                                        System.IO.File.WriteAllBytes(localFilePath, www.bytes);
                                        succe = true;
                                        break;
                                    }
                                }
                            }
                            // Removed from the loading set on every outcome of the fallback path.
                            _loadingSet.Remove(physicalPath);
                            if (!succe)
                            {
                                AssetPool.AddEmptyAsset(physicalPath);
                                if (www != null)
                                {
                                    Debug.LogError("[ERROR]" + string.Format("Asset load failed2 {0} {1} \r\n[/ERROR]", www.url, www.error));
                                }
                            }

                            if (www != null)
                            {
                                www.Dispose();
                                www = null;
                            }

                        }
                        else
                        {
                            // Normal local success: parse the bundle, then clear the in-flight
                            // mark.
                            ParseLoadedAssetBundleByObjs(physicalPath, loadAsset.holdTime, ab);
                            _loadingSet.Remove(physicalPath);
                        }

                        // Disposes any request left over from the fallback path before the next
                        // item.
                        if (www != null)
                        {
                            www.Dispose();
                            www = null;
                        }
                    }
                }
                yield return null;
            }
        }

        private string ConvertUrlToPath(string url)
        {
            return url;
        }

        /// <summary>
        /// Only the exact shader bundle path goes to ParseShaderBundleByObjs; every other bundle
        /// goes to ParseBundleByObjs with the same hold time.
        /// </summary>
        private void ParseLoadedAssetBundleByObjs(string physicalPath, int holdTime, AssetBundle bundle)
        {

            if (physicalPath == SHADER_BUNDLE_PHYSICAL_PATH)
            {
                AssetPool.ParseShaderBundleByObjs(physicalPath, holdTime, bundle);
            }
            else
            {
                AssetPool.ParseBundleByObjs(physicalPath, holdTime, bundle);
            }

        }

        private string GetAssetUrl(string physicalPath)
        {
            if (AssetManager.Editor)
            {
                return LOADPATH_PREFIX + AssetManager.EditorResPath + "/" + physicalPath;
            }
            if (AssetManager.ExistLocalAsset(physicalPath))
            {
                return LOADPATH_PREFIX + AssetManager.LocalResPath + "/" + physicalPath;
            }
            
            physicalPath = IOSStreamAssetUtils.ToMd5Path(physicalPath);
            return Application.streamingAssetsPath + "/" + physicalPath;
        }
        private string GetAssetLoadFromFileUrl(string physicalPath, out bool isRemote)
        {
            isRemote = false;
            if (AssetManager.Editor)
            {
                return LOADPATH_PREFIX + AssetManager.EditorResPath + "/" + physicalPath;
            }
            if (AssetManager.ExistLocalAsset(physicalPath))
            {
                return AssetManager.LocalResPath + "/" + physicalPath;
            }
            if (CSSubpackageManager.GetInstance().IsSubpackage && CSSubpackageManager.GetInstance().HaveSubpackagePhysicalFile(physicalPath))
            {
                isRemote = true;
                VersionAsset versionAsset = GameContext.GetInstance().GetVersionAsset(physicalPath);
                if (versionAsset != null)
                {
                    // The patch version comes from the version asset when there is one, otherwise
                    // from CSSubpackageManager.
                    return GameContext.GetInstance().PatchPath + "/" + versionAsset.PatchVersion + "/" + physicalPath;
                }
                else
                {
                    return GameContext.GetInstance().PatchPath + "/" + CSSubpackageManager.GetInstance().GetAssetPatchVersion(physicalPath) + "/" + physicalPath;
                }
            }

            physicalPath = IOSStreamAssetUtils.ToMd5Path(physicalPath);
            return Application.dataPath + "!assets/" + physicalPath;
        }


        /// <summary>
        /// Calls LoadingEntryManager.PollLoadingAssets once per frame for the life of the loader.
        /// </summary>
        IEnumerator DaemonLoadAllAssets()
        {
            while (true)
            {
                LoadingEntryManager.PollLoadingAssets();
                yield return null;
            }
        }

        /// <summary>
        /// Calls LoadingEntryManager.PollLoadingEntry once per frame for the life of the loader.
        /// </summary>
        IEnumerator DaemonHandleAssetLoaded()
        {
            while (true)
            {
                LoadingEntryManager.PollLoadingEntry();
                yield return null;
            }

        }

        /// <summary>
        /// Counts _interval from 0 to 10 with one yield per step, then purges on the next resume
        /// without yielding, and counting restarts at 1. A purge therefore happens about every 10
        /// frames.
        /// </summary>
        IEnumerator DaemonDeleteAsset()
        {
            while (true)
            {
                if (_interval == 10)
                {
                    _interval = 0;
                    AssetPool.DeleteZeroReferencedAsset(false);
                }
                else
                {
                    _interval++;
                    yield return null;
                }
            }
        }

        /// <summary>
        /// Queues whatever bundles are still needed, then hands the same path list, mode and
        /// callback to LoadingEntryManager, which the per-frame daemons poll.
        /// </summary>
        public void Load(string[] physicalPaths, int holdTime, System.Action<UnityEngine.Object> callback, int loadMode, int priority)
        {
            EnqueuePhysicalPathList(physicalPaths, holdTime, loadMode,priority);
            LoadingEntryManager.LoadEntry(physicalPaths, loadMode, callback);
        }

        /// <summary>
        /// Priority 3 goes to the high queue, 2 to the medium queue, and anything else to the low
        /// queue. The first request for a path fixes its holdTime and loadMode; for example
        /// {"a","a"} queues "a" once, because the first copy is already in _toLoadSet.
        /// </summary>
        private void EnqueuePhysicalPathList(string[] physicalPaths, int holdTime, int loadMode, int priority)
        {
            for (int i = 0; i < physicalPaths.Length; i++)
            {
                string physicalPath = physicalPaths[i];
                if (!AssetPool.HasAsset(physicalPath) && !_toLoadSet.Contains(physicalPath) && !_loadingSet.Contains(physicalPath))
                {
                    LoadAsset newAsset = new LoadAsset(physicalPath, holdTime, loadMode);

                    if (priority == 3)
                    {
                        _toLoadHightQueue.Enqueue(newAsset);
                    }
                    else if (priority == 2)
                    {
                        _toLoadMedQueue.Enqueue(newAsset);
                    }
                    else
                    {
                        _toLoadQueue.Enqueue(newAsset);
                    }

                    _toLoadSet.Add(physicalPath);
                }
            }
        }

        /// <summary>
        /// Acts only on paths whose bundle is already pooled and whose objects are neither loaded
        /// nor loading; other paths are skipped without notice.
        /// </summary>
        public void LoadAllBundleAssets(string[] physicalPaths, int loadMode)
        {

            for (int i = 0; i < physicalPaths.Length; i++)
            {
                string physicalPath = physicalPaths[i];
                if (AssetPool.HasAsset(physicalPath))
                {
                    Asset asset = AssetPool.GetAsset(physicalPath);
                    if (!asset.loadAssetsDone && !asset.loadingAssets)
                    {
                        if (AssetLoadMode.IsAAsync(loadMode))
                        {
                            // The flag is set before the coroutine starts so a second call in the
                            // meantime does not start another extraction.
                            asset.loadingAssets = true;
                            StartCoroutine(LoadOneBundleAssets(physicalPath, asset, loadMode));

                        }
                        else
                        {
                            UnityEngine.Object[] allAssets = null;
                            allAssets = asset.assetBundle.LoadAllAssets();

                            AssetPool.FillAssetObjs(physicalPath, asset, allAssets);
                            asset.loadAssetsDone = true;
                            asset.loadingAssets = false;

                        }

                    }

                }
            }
        }

        /// <summary>
        /// Loads all objects asynchronously, fills the pool entry, then clears the loading flag and
        /// marks it done.
        /// </summary>
        private static IEnumerator LoadOneBundleAssets(string path, Asset asset, int loadMode)
        {

            AssetBundleRequest assetReq = asset.assetBundle.LoadAllAssetsAsync();
            yield return assetReq;
            AssetPool.FillAssetObjs(path, asset, assetReq.allAssets);
            asset.loadAssetsDone = true;
            asset.loadingAssets = false;
        }


        /// <summary>
        /// One queued request; the constructor always overwrites the BothAsync default for
        /// loadMode.
        /// </summary>
        private class LoadAsset
        {
            public string physicalPath;

            public int holdTime;

            public int loadMode = AssetLoadMode.BothAsync;

            public LoadAsset(string physicalPath, int holdTime, int loadMode)
            {
                this.physicalPath = physicalPath;
                this.holdTime = holdTime;
                this.loadMode = loadMode;
            }
        }
    }
}
