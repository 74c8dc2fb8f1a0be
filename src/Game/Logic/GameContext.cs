/*
 * Holds the game's process-wide startup state as a lazily created singleton: file and CDN paths,
 * version strings, channel and device data, scene objects, and the Lua, network and asset managers
 * built during boot. Activate stores the entry object and runs InitContext, which sets local
 * paths, cameras and channel data and then links a row of processors through AddEndEvent, ending
 * in OnCompleted. From there each step hands the next one on as a callback or a timer task,
 * raising the loading bar from 10 to 70 through Lua setup, local asset indexing, subpackages and
 * preload. InitGameManagers then creates the socket and dispatcher, and the asset record callback
 * loads the Main scene. Base settings come from a local JSON file, a remote setting and a JSON
 * map, and the LoadFromPhp flag stops the other two from overwriting the map's CDN and download
 * paths.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using SLua;
using LuaInterface;
using Game.Asset;
using System.Threading;
using System.Globalization;

namespace Game.Logic
{
    /// <summary>
    /// The SLua attribute exposes the public members to Lua, where DealSetupLuaFiles publishes this
    /// instance as the global ctx.
    /// </summary>
    [CustomLuaClass]
    public class GameContext
    {
        /// <summary>
        /// Set by Activate to the entry object's GameObject. LoaderManager is added to it and
        /// CameraInit renames and tags it, so nothing that touches root may run before Activate.
        /// </summary>
        private GameObject root;
        private GameEnter gameEnter;


        /// <summary>
        /// Path fields fill in stages: local ones in InitContext, CDN ones from the base settings,
        /// and remotePath and patchPath derived from the CDN ones by SetMixPaths.
        /// </summary>
        private string localPath;
        private string localResPath;
        private string editorResPath;
        private string cdnPath;
        private string cdnIpPath;
        /// <summary>
        /// These alternate CDN roots replace cdnPath in SetMixPaths when the TheOneKey preference
        /// holds "1". Only ConvertPhpBaseSetting fills the IP variants.
        /// </summary>
        private string theOneCdnPath;
        private string theOneCdnIpPath;
        private string remotePath;
        private string patchPath;

        /// <summary>
        /// PlayerPrefs key read by InitContext and SetMixPaths. A missing key reads as an empty
        /// string, which IsTheone treats as unset.
        /// </summary>
        public string TheOneKey = "last_isfirst";
        public string TheOneFlag = string.Empty;

        /// <summary>
        /// Stays empty unless the JSON map given to ConvertPhpBaseSetting contains
        /// server_list_path.
        /// </summary>
        private string serverListPath = string.Empty;
        private string tmpPath;

        public string ApkTmpPath;
        private string checkApkPath;
        private string checkApkPathIp;

        private bool isDebug;
        private bool editor;

        private string apkVersion;
        /// <summary>
        /// resVersion comes from the local base setting and remoteResVersion from the remote
        /// setting or the JSON map. streamResVersion is set through its property and is the
        /// threshold InitLocalAssetDict compares patch versions against.
        /// </summary>
        private string resVersion;
        private string streamResVersion;
        private string remoteResVersion;

        private bool checkApk;
        private string downloadApkPath;

        /// <summary>
        /// Only the JSON map sets these two. A trimmed value of exactly "1" means true, any other
        /// non-empty value means false, and an empty value leaves the flag as it was.
        /// </summary>
        private bool isVerify;
        private bool isShadow;
        /// <summary>
        /// When true, InitLocalAssetDict indexes every file under localResPath instead of filtering
        /// the version list. The JSON map sets it true only for the text "true".
        /// </summary>
        private bool isScanLocal;
        Thread scanLocalThread;
        private bool isExistAddFile = true;

        /// <summary>
        /// On Android InitChannleInfo replaces these with the activity's answers. Elsewhere they
        /// stay, except channelGroupId, which that method always resets first, so after Activate
        /// the initializer here is never read.
        /// </summary>
        private string gameName = "zenvivio";
        private string gameLogo = "fssj";
        /// <summary>
        /// Marks whether platformChannleId has been filled by GetPlatformChannleId; the property
        /// never returns the "0" default.
        /// </summary>
        private bool isPlatformChannleIdInit = false;
        private string platformChannleId = "0";
        private string channelGroupId = "11510";

        /// <summary>
        /// APP版本号
        /// </summary>
        private string appVersion = string.Empty;
        /// <summary>
        /// BundleId
        /// </summary>
        private string appBundleId = string.Empty;

        /// <summary>
        /// ConvertPhpBaseSetting sets this to true after applying its paths. While it is true,
        /// ConvertLocalBaseSetting and ConvertRemoteBaseSetting leave downloadApkPath, cdnPath and
        /// theOneCdnPath alone. InitContext resets it to false.
        /// </summary>
        private bool LoadFromPhp = false;

        /// <summary>
        /// The JSON map turns this on only with the exact value "true". Other values never turn it
        /// off, but the public setter can.
        /// </summary>
        private bool needhotswap = false;

        public string hotswapLuaTxt;
        //客户端手动栏位管理，前后端配合用的key value的json字符串
        private string customParamStr;
        //传给上层用的自定义字段
        private LuaTable customParam;
        /// <summary>
        /// canSetResolution becomes false for any JSON value other than "true"; canSetWifi becomes
        /// false only for exactly "false". Both stay true while the key is absent.
        /// </summary>
        private bool canSetResolution = true;
        private bool canSetWifi = true;

        private GameObject canvasContainer;
        private GameObject baseCanvas;
        private Camera mainCamera;
        private Camera uiCamera;
        private GameObject dirLight;

        /// <summary>
        /// All three are built together in InitGameManagers; Tick does nothing until
        /// protocolDispatcher exists.
        /// </summary>
        private ProtocolDispatcher protocolDispatcher;
        private SmartSocket socket;
        private LuaTableProxy lua_connection;

        private LoadingPage loadingPage;

        private LoaderManager loaderManager;

        private LuaState luaState;

        private CSScene3DManager sceneManager;

        private CSMapManager mapManager;

        private LuaAssetLoader luaAssetLoader;

        /// <summary>
        /// Created on the first read of the AlertWindow property.
        /// </summary>
        private AlertWindow alertWidnow;

        //地图控制器
        public CSMapClicker mapClicker;

        /// <summary>
        /// InitContext replaces this with the trimmed text of the xxkey resource plus a fixed
        /// suffix, or with the suffix alone when that resource is missing, so "nokey" shows only
        /// before Activate.
        /// </summary>
        private string xxKey = "nokey";

        /// <summary>
        /// Cache for FileNameToPath, keyed by the file name as given; entries are never removed.
        /// </summary>
        private Dictionary<string, string> fileToPathDict = new Dictionary<string, string>();

        /// <summary>
        /// Exact directory strings already passed to Directory.CreateDirectory by CreateDirectory.
        /// </summary>
        private HashSet<string> alreadySet = new HashSet<string>();
        //网络类型
        private string networkType = null;
        //运营商信息
        private string carrier;
        //设备信息
        private string deviceId;
        private string deviceType;

        private string geTuiClientId;

        /// <summary>
        /// isNotchRead is set only after the activity call succeeds, so a failed query is retried
        /// on the next HasNotchInScreen call.
        /// </summary>
        private bool isNotch = false;
        private bool isNotchRead = false;

        /// <summary>
        /// Reader for _version.json under LocalResPath, created in InitLocalVersionJson; it is null
        /// before that, which GetVersionAsset checks for.
        /// </summary>
        private VersionReader newestAssetVersionReader;

        private static GameContext instance = null;

        // 将构造函数设置为private
        private GameContext() { }

        /// <summary>
        /// Creates the instance on the first call and returns the same object afterwards; the null
        /// check uses no lock.
        /// </summary>
        public static GameContext GetInstance()
        {

            if (instance == null)
            {
                instance = new GameContext();
            }
            return instance;
        }

        public string LocalPath
        {
            get
            {
                return localPath;
            }
        }

        public string LocalResPath
        {
            get
            {
                return localResPath;
            }
        }
        public string EditorResPath
        {
            get
            {
                return editorResPath;
            }
        }

        public string CdnPath
        {
            get
            {
                return cdnPath;
            }
        }
        public string CdnIpPath
        {
            get
            {
                return cdnIpPath;
            }
        }
        public string TheOneCdnPath
        {
            get
            {
                return theOneCdnPath;
            }
        }
        public string TheOneCdnIpPath
        {
            get
            {
                return theOneCdnIpPath;
            }
        }
        public string RemotePath
        {
            get
            {
                return remotePath;
            }
        }
        public string PatchPath
        {
            get
            {
                return patchPath;
            }
        }

        public string ServerListPath
        {
            get
            {
                return serverListPath;
            }
        }

        public string TmpPath
        {
            get
            {
                return tmpPath;
            }
        }

        public string CheckApkPath
        {
            get
            {
                return checkApkPath;
            }
        }

        public string CheckApkPathIp
        {
            get
            {
                return checkApkPathIp;
            }
        }

        public bool IsDebug
        {
            get
            {
                return isDebug;
            }
        }

        public bool Editor
        {
            get
            {
                return editor;
            }
        }

        public string ApkVersion
        {
            get
            {
                return apkVersion;
            }
        }

        /// <summary>
        /// The setter lets callers replace what ConvertLocalBaseSetting stored.
        /// </summary>
        public string ResVersion
        {
            get
            {
                return resVersion;
            }
            set
            {
                resVersion = value;
            }
        }

        /// <summary>
        /// InitLocalAssetDict reads this and, for a subpackage, writes the field back one minute
        /// later, so readers after that step see the shifted value.
        /// </summary>
        public string StreamResVersion
        {
            get
            {
                return streamResVersion;
            }
            set
            {
                streamResVersion = value;
            }
        }

        public string RemoteResVersion
        {
            get
            {
                return remoteResVersion;
            }
        }

        public bool CheckApk
        {
            get
            {
                return checkApk;
            }
        }

        public string DownloadApkPath
        {
            get
            {
                return downloadApkPath;
            }
        }

        public bool IsVerify
        {
            get
            {
                return isVerify;
            }
        }

        public bool IsShadow
        {
            get
            {
                return isShadow;
            }
        }

        public bool IsScanLocal
        {
            get
            {
                return isScanLocal;
            }
        }

        public bool IsExistAddFile
        {
            get
            {
                return isExistAddFile;
            }

            set
            {
                isExistAddFile = value;
            }
        }

        public string GameName
        {
            get
            {
                return gameName;
            }
        }

        public string GameLogo
        {
            get
            {
                return gameLogo;
            }
        }

        /// <summary>
        /// Calls GetPlatformChannleId on the first read and caches what it returns, null included,
        /// so the activity is asked at most once.
        /// </summary>
        public string PlatformChannleId
        {
            get
            {
                if (isPlatformChannleIdInit)
                {
                    return platformChannleId;
                }
                else
                {
                    platformChannleId = GetPlatformChannleId();
                    isPlatformChannleIdInit = true;
                    return platformChannleId;
                }
            }
        }

        public string ChannelGroupId
        {
            get
            {
                return channelGroupId;
            }
        }

        public string AppVersion
        {
            get
            {
                return appVersion;
            }
        }
        public string AppBundleId
        {
            get
            {
                return appBundleId;
            }
        }

        public bool NeedHotswap
        {
            get
            {
                return needhotswap;
            }

            set
            {
                needhotswap = value;
            }
        }

        /// <summary>
        /// Null until InitGameManagers parses customParamStr. It stays null if that string is
        /// missing or fails to parse.
        /// </summary>
        public LuaTable CustomParam
        {
            get
            {
                return customParam;
            }
        }

        public bool CanSetResolution
        {
            get
            {
                return canSetResolution;
            }
        }

        public bool CanSetWifi
        {
            get
            {
                return canSetWifi;
            }
        }

        public string XXKey
        {
            get
            {
                return xxKey;
            }
        }

        public GameObject CanvasContainer
        {
            get
            {
                return canvasContainer;
            }
        }

        public GameObject BaseCanvas
        {
            get
            {
                return baseCanvas;
            }
        }

        public Camera MainCamera
        {
            get
            {
                return mainCamera;
            }
        }

        public Camera UICamera
        {
            get
            {
                return uiCamera;
            }
        }

        public GameObject DirectionalLight
        {
            get
            {
                return dirLight;
            }
        }

        public ProtocolDispatcher ProtocolDispatcher
        {
            get
            {
                return protocolDispatcher;
            }
        }

        public SmartSocket Socket
        {
            get
            {
                return socket;
            }
        }

        public LoadingPage LoadingPage
        {
            get
            {
                return loadingPage;
            }

            set
            {
                loadingPage = value;
            }
        }

        public LoaderManager LoaderManager
        {
            get
            {
                return loaderManager;
            }
        }

        public LuaState LuaState
        {
            get
            {
                return luaState;
            }
        }

        public CSScene3DManager SceneManager
        {
            get
            {
                return sceneManager;
            }
        }

        public CSMapManager MapManager
        {
            get
            {
                return mapManager;
            }
        }

        public LuaAssetLoader LuaAssetLoader
        {
            get
            {
                return luaAssetLoader;
            }
        }

        public AlertWindow AlertWindow
        {
            get
            {
                if (alertWidnow == null)
                {
                    alertWidnow = new AlertWindow();
                }
                return alertWidnow;
            }
        }

        /// <summary>
        /// GetNetworkType never returns null, so the first answer is kept for the life of the
        /// process.
        /// </summary>
        public string NetworkType
        {
            get
            {
                if (networkType == null)
                {
                    networkType = GetNetworkType();
                }
                return networkType;
            }
        }
        /// <summary>
        /// Off Android GetCarrier returns null, which is not cached, so each read calls it again
        /// and returns null.
        /// </summary>
        public string Carrier
        {
            get
            {
                if (carrier == null)
                {
                    carrier = GetCarrier();
                }
                return carrier;
            }
        }

        /// <summary>
        /// A null answer is not stored, so each read retries GetDeviceId and falls back to "10000".
        /// Off Android that happens on every read.
        /// </summary>
        public string DeviceId
        {
            get
            {
                if (deviceId == null)
                    deviceId = GetDeviceId();
                if (deviceId == null)
                    return "10000";
                return deviceId;
            }
        }
        /// <summary>
        /// Same retry-and-fallback pattern as DeviceId, with "unknow" as the fallback.
        /// </summary>
        public string DeviceType
        {
            get
            {
                if (deviceType == null)
                    deviceType = GetDeviceType();
                if (deviceType == null)
                    return "unknow";
                return deviceType;
            }
        }
        /// <summary>
        /// Same pattern again, falling back to "10000" when the activity returns null.
        /// </summary>
        public string GeTuiClientId
        {
            get
            {
                if (geTuiClientId == null)
                    geTuiClientId = GetGeTuiCLientID();
                if (geTuiClientId == null)
                    return "10000";
                return geTuiClientId;
            }
        }

        public VersionReader NewestAssetVersionReader
        {
            get
            {
                return newestAssetVersionReader;
            }
        }

        /// <summary>
        /// Must be called with the boot object before the rest of the context is used. Startup
        /// carries on through callbacks started in InitContext, so this can return before startup
        /// has finished.
        /// </summary>
        public void Activate(GameEnter gameEnter)
        {
            this.gameEnter = gameEnter;
            this.root = gameEnter.gameObject;

            InitContext();
        }

        private void InitContext()
        {
            // Writable app storage; every local path below is built under it.
            localPath = Application.persistentDataPath;

            localResPath = Application.persistentDataPath + "/res";
          
            // Release folder for the current platform, one level above the working directory.
            // Backslashes become slashes so it joins cleanly with '/' segments, e.g.
            // C:\proj\client gives C:/proj/client/../release/ plus the platform name.
            editorResPath = Directory.GetCurrentDirectory().Replace("\\", "/") + "/../release/" + Utils.GetPlatform();

           
             
             // Reset so that, in this start, the local base setting read later may still set the
             // CDN and download paths.
             LoadFromPhp = false;
            appVersion = Application.version;
            // A failure reading the identifier only logs and leaves appBundleId empty.
            try
            {
                appBundleId = Application.identifier;
            }
            catch (Exception e)
            {
                e.ToString();
                Debug.LogError("Application.bundleIdentifier Error");
            }

            TheOneFlag = PlayerPrefs.GetString(TheOneKey);

            tmpPath = Application.persistentDataPath + "/tmp";

            //插wifi标记
            if (IsTheone(PlayerPrefs.GetString(TheOneKey)))
            {
                // With the flag set, local resources and temp files use separate _theone folders,
                // so the two modes keep apart. This has to happen before AssetManager receives
                // localResPath below.
                localResPath = Application.persistentDataPath + "/res_theone";
                tmpPath = Application.persistentDataPath + "/tmp_theone";
            }

            //向Asset管理器，导入资源路径
            AssetManager.LocalResPath = localResPath;
            AssetManager.EditorResPath = editorResPath;

            //下载APK的临时路径
            ApkTmpPath = localPath + "/zenvivio_download.apk";

            // The canvas container, UI camera and EventSystem are kept across scene loads, so they
            // survive the Main scene load at the end of startup. If GameObject.Find finds nothing,
            // these lines throw NullReferenceException.
            canvasContainer = GameObject.Find("CanvasContainer").gameObject;
            UnityEngine.Object.DontDestroyOnLoad(canvasContainer);

            editorResPath = Directory.GetCurrentDirectory().Replace("\\", "/") + "/../release/" + Utils.GetPlatform();

            uiCamera = GameObject.Find("UICamera").GetComponent<Camera>();
            UnityEngine.Object.DontDestroyOnLoad(uiCamera);
            UnityEngine.Object.DontDestroyOnLoad(GameObject.Find("EventSystem"));

            //创建LoaderManager
            loaderManager = root.AddComponent<LoaderManager>();

            //判断是否是编辑器
            if (Application.platform == RuntimePlatform.OSXEditor || Application.platform == RuntimePlatform.WindowsEditor)
            {
                // Set only for the macOS and Windows editors, then passed on to AssetManager.
                editor = true;
            }
            if (editor)
            {
                AssetManager.Editor = true;
            }

            // The suffix is added in both branches, so xxKey is never the bare resource text.
            TextAsset keyAsset = Resources.Load<TextAsset>("xxkey");
            if (keyAsset != null)
            {
                xxKey = keyAsset.text.Trim() + "KEY_SUFFIX_PLACEHOLDER";
            }
            else
            {
                xxKey = "KEY_SUFFIX_PLACEHOLDER";
            }

            // Runs before CameraInit and before the processors, so channel and game name values
            // already exist when those steps run.
            InitChannleInfo();

            //相机初始化必须在MapManager初始化之前
            CameraInit();

            SystemMemoryLevel.GetInstance().SetResolution();

            // The AddEndEvent calls below register each processor's Deal as the end event of the
            // one before. The order is stream assets, local APK version, base setting,
            // ReadBaseSetting, InitBugly, loading page, remote APK check, then OnCompleted.
            IOSStreamAssetProcessor streamAssetProcessor = new IOSStreamAssetProcessor(this);
            CheckLocalApkVersionProcessor localApkProcessor = new CheckLocalApkVersionProcessor(this);
            BaseSettingProcessor baseSettingProcessor = new BaseSettingProcessor(this);
            ActionProcessor readSettingProcessor = new ActionProcessor(ReadBaseSetting);
            ActionProcessor buglyProcessor = new ActionProcessor(InitBugly);
            LoadingPageProcessor loadingPageProcessor = new LoadingPageProcessor(this);
            CheckRemotApkProcessor remoteApkProcessor = new CheckRemotApkProcessor(this);

            streamAssetProcessor.AddEndEvent(localApkProcessor.Deal);
            localApkProcessor.AddEndEvent(baseSettingProcessor.Deal);
            baseSettingProcessor.AddEndEvent(readSettingProcessor.Deal);
            readSettingProcessor.AddEndEvent(buglyProcessor.Deal);
            buglyProcessor.AddEndEvent(loadingPageProcessor.Deal);
            loadingPageProcessor.AddEndEvent(remoteApkProcessor.Deal);

            remoteApkProcessor.AddEndEvent(OnCompleted);
            // Only the first processor starts directly; every later step depends on the
            // registrations above.
            streamAssetProcessor.Deal();
            
        }

        /// <summary>
        /// Last link of the processor chain. It sends two entry records, shows the loading page and
        /// loads the local table config, whose callback starts the Lua server manager. loadingPage
        /// must already be set through the LoadingPage setter, or Show throws.
        /// </summary>
        private void OnCompleted()
        {
            //数据统计，唔，算进入游戏吧
            DataCollector.GetInstance().SendUserEntryData(2, "0", "0");
            DataCollector.GetInstance().SendUserEntryData(3, "0", "0");
            Debug.Log("初始化Lua环境");
            
            this.loadingPage.Show("初始化环境");
            LocalTableConfig.GetInstance().InitConfig(InitLuaSvrManager);
        }

        private void InitLuaSvrManager()
        {
            // DealPatchVersion, passed as the second argument, continues the startup chain.
            LuaSvrManager.GetInstance().Initialize(null, DealPatchVersion);
        }

        private void DealPatchVersion()
        {
            Debug.Log("读取hotfix内容");

            // The returned instance is discarded; the call only makes sure the subpackage manager
            // exists before the updater runs. Its Init comes much later, in InitSubpackage.
            CSSubpackageManager.GetInstance();

            //这个时候，各种base_setting已经拿到了
            HotswapProcessor hotswapProcessor = new HotswapProcessor(InitLocalVersionJson);
            // The updater's check hands over to hotswapProcessor.Deal, and that processor's
            // callback is InitLocalVersionJson.
            AssetUpdater updater = new AssetUpdater(hotswapProcessor.Deal);
            updater.DoCheck();

        }

        private void InitLocalVersionJson()
        {
            string path = LocalResPath + "/_version.json";

            newestAssetVersionReader = new VersionReader(false, path);
            // The bar moves to 10 first, and the asset index is built in a timer task with delay
            // 50 rather than in this call.
            this.LoadingPage.EnterGame(10f);
            CSTimerManager.GetInstance().AddTimerTask(new TimerTask(50, InitLocalAssetDict));
        }

        /// <summary>
        /// Fills AssetManager's local asset index in one of two ways: a full recursive scan of
        /// localResPath, or only those version-list assets whose patch version is newer than
        /// streamResVersion. Either way, DoInitLuaAssetLoader follows.
        /// </summary>
        private void InitLocalAssetDict()
        {
            //注意哈，这里虽然是isScanLocal,但实际如果StreamResVersion赋值过了，那还是不需要扫描的
            if (isScanLocal)
            {
                // Keys are paths relative to localResPath with lowercased directory names; see
                // ScanLocalFile.
                ScanLocalFile(AssetManager.LocalAssetDict, new DirectoryInfo(localResPath), string.Empty);
            }
            else
            {
                // With no stream version there is nothing to compare against, so the code logs an
                // error and falls back to the full scan.
                if (streamResVersion == null)
                {
                    Log.Error("StreamResVersion is null");
                    //先执行操作吧，ResVersion都没有，那就全扫描咯，但写sharp产生的时候绝对得写ResVersion
                    ScanLocalFile(AssetManager.LocalAssetDict, new DirectoryInfo(localResPath), string.Empty);
                }
                else
                {
                    //需要缓存一下，不然每次取出来都要loop一次
                    Dictionary<string, VersionAsset> dict = newestAssetVersionReader.dict;

                    //这里牵扯到一个分包的奇怪问题哈，由于分包记录的是包内所有文件的patch_version
                    //那么分包的最后一个文件估计是和服务器的最高版本号是相同的，假设服务器上传了新版本资源，它的patch_version是一样的事情就会发生
                    //导致分包内的文件不拷贝，收起来替换掉
                    //比如分包本来的最高版本是9999999999，结果重新上传资源之后最高资源的patch_version一样了，于是这个文件不再拷贝，收集下来
                    //为了解决这个问题哈，让分包获取到的版本号加上1
                    //注意哈，yyyyMMddHHmm是不会进位的，比如198001012359这样的字符串加一次1之后会变成：198001013000
                    //正好符合我们的需求
                    if (CSSubpackageManager.GetInstance().IsSubpackage)
                    {
                        // DateTime handles the carries, e.g. an hour and minute part of 2359
                        // becomes 0000 of the next day. ParseExact throws FormatException unless
                        // streamResVersion matches this twelve-digit pattern exactly.
                        string formatStr = "yyyyMMddHHmm";
                        DateTime originDate = DateTime.ParseExact(streamResVersion, formatStr, CultureInfo.CurrentCulture);
                        originDate = originDate.AddMinutes(1);
                        streamResVersion = originDate.ToString(formatStr);
                    }

                    //扫版本文件
                    foreach (VersionAsset asset in dict.Values)
                    {
                        // Both values are fixed-width digit strings, so string order matches
                        // numeric order. A patch version ending 1300 beats a threshold ending 1259
                        // and is recorded as local; an equal version, or a missing one, is not
                        // added.
                        if (asset.PatchVersion != null && asset.PatchVersion.CompareTo(streamResVersion) > 0)
                        {
                            AssetManager.AddLocalAsset(asset.Path);
                        }
                    }
                }
            }
            DoInitLuaAssetLoader();
        }

        /// <summary>
        /// Moves the bar to 25.01 first, then starts the loader in a timer task with delay 50
        /// rather than in this call.
        /// </summary>
        private void DoInitLuaAssetLoader()
        {
            //要在第一时间让进度条动起来
            this.LoadingPage.EnterGame(25.01f);
            CSTimerManager.GetInstance().AddTimerTask(new TimerTask(50, InitLuaAssetLoader));
        }

        private void InitLuaAssetLoader()
        {
            // DoInitSubpackage is passed as the loader's completion callback.
            luaAssetLoader = new LuaAssetLoader(this, DoInitSubpackage);
            luaAssetLoader.Load();
        }

        private void DoInitSubpackage()
        {
            //要在第一时间让进度条动起来
            this.LoadingPage.EnterGame(25.28f + 9.22f);
            // 25.28 + 9.22 puts the bar at 34.5 before the subpackage step is scheduled.
            CSTimerManager.GetInstance().AddTimerTask(new TimerTask(50, InitSubpackage));
        }

        private void InitSubpackage()
        {
            // Subpackage Init waits until after LuaAssetLoader is done and continues with
            // DoDealSetupLuaFiles.
            Debug.Log("[InitSubpackage]所有资源文件已经准备");
            //在这个时间点初始化subpackage,Lua文件都已经初始化了
            CSSubpackageManager.GetInstance().Init(DoDealSetupLuaFiles);
        }

        private void DoDealSetupLuaFiles()
        {
            //要在第一时间让进度条动起来
            this.LoadingPage.EnterGame(34.5f + 18.7f);
            // 34.5 + 18.7 sets the bar to 53.2.
            CSTimerManager.GetInstance().AddTimerTask(new TimerTask(50f, DealSetupLuaFiles));
        }

        private void DealSetupLuaFiles()
        {
            // The Lua state exists only from here on; LuaState and DoUnloadUnusedAssets read null
            // before this step.
            luaState = LuaSvrManager.GetInstance().LuaState;
            // Publishes this context as the Lua global ctx before SetupFiles runs, so it is
            // already in place for whatever that call loads.
            luaState["ctx"] = this;

            Game.Logic.LuaSvrManager.GetInstance().SetupFiles();

            this.LoadingPage.EnterGame(55f);
            CSTimerManager.GetInstance().AddTimerTask(new TimerTask(50f, CSLuaPreload));
        }

        private void CSLuaPreload()
        {
            // DoInitGameManagers is registered as the preload processor's end event before Deal
            // starts it.
            LuaPreloadProcessor processor = new LuaPreloadProcessor(this);
            processor.AddEndEvent(DoInitGameManagers);
            processor.Deal();
        }

        private void DoInitGameManagers()
        {
            // 55 + 13 sets the bar to 68.
            this.LoadingPage.EnterGame(55 + 13);
            CSTimerManager.GetInstance().AddTimerTask(new TimerTask(50, InitGameManagers));
        }

        private void InitGameManagers()
        {
            // A blank or whitespace-only string is skipped. A parse failure only logs, leaving
            // customParam null.
            if (customParamStr != null && customParamStr.Trim().Length > 0)
            {
                try
                {
                    NormalJson nj = new NormalJson(customParamStr);
                    customParam = nj.table;
                }
                catch (Exception e)
                {
                    Log.Error("自定义字段有误：" + e.Message + " str:" + customParamStr);
                }
            }


            this.LoadingPage.EnterGame(70f);
            //向UnityEngin合并，通过方法，类初始化的时候会调到，下面这两句很关键，SLUA更新需要
            Image.GetMaterial = AssetManager.GetUIAssemblyObject;
            Image.GetSprite = AssetManager.GetUIAssemblyObject;

            AssetManager.GetInstance();
            //先加载Record

            AssetManager.GetAssetRecord("_resources.asset", GotoGame);

            //准备地图
            mapManager = CSMapManager.GetInstance();
            // The map and scene managers are fetched in this same call, right after the record
            // request, regardless of when GotoGame runs.
            sceneManager = CSScene3DManager.GetInstance();

            // The socket and the dispatcher share the Connection table proxy. The dispatcher is
            // created last because it takes the socket; once it exists, Tick starts calling
            // OnTick.
            lua_connection = new LuaTableProxy("Connection");
            socket = new SmartSocket(luaState, lua_connection);
            protocolDispatcher = new ProtocolDispatcher(socket, luaState, lua_connection);

        }

        private void GotoGame()
        {
            // Non-additive load of Main; the objects marked DontDestroyOnLoad earlier carry over.
            UnityEngine.SceneManagement.SceneManager.LoadScene("Main");
        }

        /// <summary>
        /// 初始化Camera
        /// </summary>
        public void CameraInit()
        {
            // Takes the Camera on root as mainCamera and sets both the name and the tag to
            // MainCamera, so Unity's Camera.main lookup by tag finds it. root must already be set
            // by Activate.
            mainCamera = root.GetComponent<Camera>();
            root.name = root.tag = "MainCamera";

            // The mask is applied only to the directional light; mainCamera's own mask is not
            // changed here.
            int cameraMask = 5936;

            dirLight = GameObject.Find("Directional light");
            dirLight.GetComponent<Light>().cullingMask = cameraMask;

            // Kept across scene loads like the UI camera and canvas container.
            UnityEngine.Object.DontDestroyOnLoad(dirLight);
        }

        /******************************************************************************************/
        /*                                                                                        */
        /*                                      Methods                                           */
        /*                                                                                        */
        /******************************************************************************************/
        /// <summary>
        /// 在下一帧执行一次操作
        /// </summary>
        public void InvokeNextFrame(Action action)
        {
            // Before Activate adds LoaderManager, the action is dropped with an error log, not
            // queued.
            if (loaderManager != null)
            {
                loaderManager.InvokeNextFrame(action);
            }
            else
            {
                Log.Error("LoaderManager还没有初始化!");
            }
        }

        /// <summary>
        /// 在第N帧执行一次操作
        /// </summary>
        public void InvokeNextNFrame(Action action,int count)
        {
            if (loaderManager != null)
            {
                loaderManager.InvokeNextNFrame(action,count);
            }
            else
            {
                Log.Error("LoaderManager还没有初始化!");
            }
        }
        //每一帧去驱动一次服务器通信
        public void Tick()
        {
            // Does nothing until InitGameManagers has created the dispatcher.
            if (protocolDispatcher != null)
            {
                protocolDispatcher.OnTick();
            }
        }

        public bool IsIpv6()
        {
            // Always reports false.
            return false;
        }

        /// <summary>
        /// Runs as a processor step right after BaseSettingProcessor. The path uses localResPath,
        /// which is the res_theone folder when the flag is set. A missing file only logs, and
        /// BaseSetting is still built from a null string and applied.
        /// </summary>
        public void ReadBaseSetting()
        {
        
            string baseFilePath = localResPath + "/_base_setting.json";
            string baseJson = null;
            if (File.Exists(baseFilePath))
            {
                baseJson = File.ReadAllText(baseFilePath);
            }
            else
            {
                Log.Error("启动游戏找不到base_setting.json文件");
            }
            BaseSetting setting = new BaseSetting(baseJson);
            ConvertLocalBaseSetting(setting);
        }

        public void InitChannleInfo()
        {
            //READ CHANLE CONFIG
            channelGroupId = "666";
            // Only Android has the activity. Elsewhere (editor, iOS) the values assigned before
            // stay; on Android the activity's answers replace them.
            if (Application.platform == RuntimePlatform.Android)
            {
                // The calls below go to the current Android activity through JNI. Whatever they
                // return, null included, replaces the defaults.
                AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
                AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity");
                channelGroupId = jo.Call<string>("GetKKKChanleId");
                gameName = jo.Call<string>("GetGameName");
                gameLogo = jo.Call<string>("GetGameLogo");
            }
            Log.Info("ChannelGroupId:" + channelGroupId);
            Log.Info("GameName:" + gameName);
        }

        public string GetPlatformChannleId()
        {
            // On Android the "888" default is replaced by whatever the activity returns, null
            // included; elsewhere it stays.
            string platformChannleId = "888";
            if (Application.platform == RuntimePlatform.Android)
            {
                AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
                AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity");
                platformChannleId = jo.Call<string>("GetPlatformChanleId");
            }
            Log.Info("PlatformChannleId:" + platformChannleId);
            return platformChannleId;
        }

        /// <summary>
        /// Copies the local setting's version and APK-check fields unconditionally. The CDN and
        /// download paths are copied only before the JSON map has been applied. SetMixPaths then
        /// rebuilds remotePath and patchPath from the current cdnPath.
        /// </summary>
        public void ConvertLocalBaseSetting(BaseSetting setting)
        {
            isDebug = setting.IdDebug;
            apkVersion = setting.ApkVersion;
            resVersion = setting.ResVersion;
            checkApk = setting.CheckApk;
            checkApkPath = setting.CheckApkPath;
            checkApkPathIp = setting.CheckApkPathIp;
            if (!LoadFromPhp)
            {
                downloadApkPath = setting.DownloadApkPath;
                cdnPath = setting.CdnPath;
                theOneCdnPath = setting.TheOneCdnPath;
            }

            SetMixPaths();
        }

        /// <summary>
        /// Applies a server-supplied JSON object. download_apk_path, cdn_path and theone_cdn_path
        /// are read with no presence check, while the other keys are optional. Everything sits in
        /// one try, so an exception part way logs and keeps the fields already changed. A null
        /// argument returns with nothing changed.
        /// </summary>
        public void ConvertPhpBaseSetting(LitJson.JsonData data)
        {
            try
            {
                if (data == null)
                {
                    return;
                }
                IDictionary dataMap = (IDictionary)data;
                downloadApkPath = dataMap["download_apk_path"].ToString();
                cdnPath = dataMap["cdn_path"].ToString();

                theOneCdnPath = dataMap["theone_cdn_path"].ToString();

                if (dataMap.Contains("res_version"))
                {
                    remoteResVersion = dataMap["res_version"].ToString();
                }

                if (dataMap.Contains("server_list_path"))
                {
                    serverListPath = dataMap["server_list_path"].ToString();
                }

                // Runs after the three required paths are set and before the optional IP paths are
                // read; remotePath and patchPath depend only on cdnPath and theOneCdnPath.
                SetMixPaths();

                // Set only after SetMixPaths; an exception before this line leaves LoadFromPhp
                // false, so later local or remote settings may still replace the paths.
                LoadFromPhp = true;

                if (dataMap.Contains("needhotswap"))
                {
                    string needhotswap = dataMap["needhotswap"].ToString();
                    if ("true".Equals(needhotswap))
                    {
                        this.needhotswap = true;
                    }
                }
                if (dataMap.Contains("custom_param"))
                {
                    string customParamStr = dataMap["custom_param"].ToString();
                    if (customParamStr != null && customParamStr.Trim().Length > 0)
                    {
                        // Kept as text and parsed into a LuaTable later, in InitGameManagers, once
                        // the Lua state exists.
                        this.customParamStr = customParamStr.Trim();
                    }
                }
                if (dataMap.Contains("canSetResolution"))
                {
                    string canSetResolution = dataMap["canSetResolution"].ToString();
                    if ("true".Equals(canSetResolution))
                    {
                        this.canSetResolution = true;
                    }
                    else
                    {
                        this.canSetResolution = false;
                    }
                }
                if (dataMap.Contains("isVerify"))
                {
                    string isVerify = dataMap["isVerify"].ToString();
                    if (isVerify != null && isVerify.Trim().Length > 0)
                    {
                        this.isVerify = isVerify.Trim().Equals("1");
                    }
                }
                if (dataMap.Contains("isShadow"))
                {
                    string isShadow = dataMap["isShadow"].ToString();
                    if (isShadow != null && isShadow.Trim().Length > 0)
                    {
                        this.isShadow = isShadow.Trim().Equals("1");
                    }
                }
                if (dataMap.Contains("isScanLocal"))
                {
                    string isScanLocal = dataMap["isScanLocal"].ToString();
                    if ("true".Equals(isScanLocal))
                    {
                        this.isScanLocal = true;
                    }
                    else
                    {
                        this.isScanLocal = false;
                    }
                }

            if (dataMap.Contains("canSetWifi"))
                {
                    string s_canSetWifi = dataMap["canSetWifi"].ToString();
                    if ("false".Equals(s_canSetWifi))
                    {
                        this.canSetWifi = false;
                    }
                    else
                    {
                        this.canSetWifi = true;
                    }
                }
                if (dataMap.Contains("cdn_ip_path"))
                {
                    string ipUrl = dataMap["cdn_ip_path"].ToString();
                    this.cdnIpPath = ipUrl;
                }
                if (dataMap.Contains("theone_cdn_ip_path"))
                {
                    string ipUrl = dataMap["theone_cdn_ip_path"].ToString();
                    this.theOneCdnIpPath = ipUrl;
                }
            }
            catch(Exception e)
            {
                Log.Error("ConvertBaseSettingJson出错了:"+e.Message);
            }

        }

        /// <summary>
        /// The paths are copied only before the JSON map has been applied. This method does not
        /// call SetMixPaths, so a new cdnPath here does not change remotePath or patchPath until
        /// the next SetMixPaths call.
        /// </summary>
        public void ConvertRemoteBaseSetting(BaseSetting setting)
        {
            if (!LoadFromPhp)
            {
                downloadApkPath = setting.DownloadApkPath;
                cdnPath = setting.CdnPath;
                theOneCdnPath = setting.TheOneCdnPath;
            }
            remoteResVersion = setting.ResVersion;
        }

        /// <summary>
        /// Appends a platform folder to the chosen CDN root, e.g. cdnPath "X" on Android gives
        /// remotePath "X/android" and patchPath "X/android_patch". With the theone flag,
        /// theOneCdnPath is the root on Android and iOS.
        /// </summary>
        private void SetMixPaths()
        {
            switch (Application.platform)
            {
                case RuntimePlatform.Android:
                    remotePath = cdnPath + "/android";
                    patchPath = cdnPath + "/android_patch";

                    if (IsTheone(PlayerPrefs.GetString(TheOneKey)))
                    {
                       remotePath = theOneCdnPath + "/android";
                        patchPath = theOneCdnPath + "/android_patch";
                    }
                    break;
                case RuntimePlatform.IPhonePlayer:
                    
                    remotePath = cdnPath + "/ios";
                    patchPath = cdnPath + "/ios_patch";
                    if (IsTheone(PlayerPrefs.GetString(TheOneKey)))
                    {
                        remotePath = theOneCdnPath + "/ios";
                        patchPath = theOneCdnPath + "/ios_patch";
                    }
                    break;
                // Every other platform, the editor included, uses cdnPath with no theone branch.
                default:
                    remotePath = cdnPath + "/pc";
                    patchPath = cdnPath + "/pc_patch";
                    break;
            }
        }

        public bool IsTheone(string firstZone)
        {
            // Only the exact string "1" counts; null, empty or anything else gives false.
            if (firstZone != null && firstZone.Equals("1"))
            {
                return true;
            }
            return false;
        }

        public string GetNetworkType()
        {
            // With canSetWifi on, LAN reachability and also NotReachable report "WIFI", and
            // carrier data reports "4G". With it off the answer is always "WIFI".
            if (canSetWifi)
            {
                if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork
                || Application.internetReachability == NetworkReachability.NotReachable)
                {
                    return "WIFI";
                }
                else
                {
                    return "4G";
                }
            }
            else
            {
                return "WIFI";
            }
           
        }
       

        /// <summary>
        /// Like ScanLocalFile, but it keeps directory names in their original case and takes the
        /// key prefix before the directory. Dictionary.Add throws ArgumentException for a key
        /// already present, so dict must not hold any of the scanned keys yet.
        /// </summary>
        public static void ScanLocalDir(Dictionary<string, bool> dict, string path, DirectoryInfo dir)
        {
            FileInfo[] fileArray = dir.GetFiles();
            DirectoryInfo[] dirArray = dir.GetDirectories();

            foreach (FileInfo file in fileArray)
            {
                dict.Add(path + file.Name, true);
            }

            foreach (DirectoryInfo d in dirArray)
            {
                ScanLocalDir(dict, path + d.Name + "/", d);
            }
        }

        //把相对路径加文件名为key添加到哈希表中
        public static void ScanLocalFile(Dictionary<string, bool> dict, DirectoryInfo dir, string root)
        {
            
            FileInfo[] fileArray = dir.GetFiles();
            DirectoryInfo[] dirArray = dir.GetDirectories();
            foreach (FileInfo file in fileArray)
            {
                // Dictionary.Add throws if the key is already present, so a second scan into the
                // same dictionary fails on the first repeated file.
                dict.Add(root + file.Name, true);
            }

            foreach (DirectoryInfo d in dirArray)
            {
                // Only directory names are lowercased, e.g. UI/Icon.png under the scanned root
                // becomes the key ui/Icon.png.
                ScanLocalFile(dict, d, root + d.Name.ToLower() + "/");
            }
        }

        public void CSharpGC()
        {
            GC.Collect();
        }


        //使用时离开某个场景
        public void DoUnloadUnusedAssets()
        {
            // Lua garbage is collected first, then the managed heap, then Unity assets, so objects
            // held only by collected Lua values or managed garbage are unreferenced when
            // UnloadUnusedAssets runs. LuaState is null before DealSetupLuaFiles, and this then
            // throws.
            LuaState.doString("collectgarbage();");

            GC.Collect();

            Resources.UnloadUnusedAssets();
        }

        public void GetRemoteTxt(string url, Action<string> callback, int tryCount, string alert = "下载remotetxt信息失败，可能是网络不稳定，是否重试？")
        {
            // useRandom is off and tryCount and the alert text go to HttpRequest. The result
            // reaches callback either as the body text or as "error:" plus the failure message.
            HttpRequest request = new HttpRequest(new RequestInfo
            {
                useRandom = false,
                path = url,
                succeCallback = (www, args) => GetRemoteTxtSucc(www, args, callback),
                failCallback = msg => GetRemoteTxtFailed(msg, callback),
                alertTxt = alert,
                tryCount = tryCount
            });
            request.Download();
        }

        private void GetRemoteTxtSucc(WWW www, string args, Action<string> callback)
        {
            string results = www.text;
            www.Dispose();

            try
            {
                callback.Invoke(results);
            }
            catch (Exception e)
            {
                e.ToString();
            }

        }

        private void GetRemoteTxtFailed(string errormsg, Action<string> callback)
        {
            callback.Invoke("error:" + errormsg);
        }

        public void GetRemoteTxtWithAlertTxt(string url, Action<string> callback, int tryCount, string alertTxt)
        {
            // Same request as GetRemoteTxt; the difference is in how a throwing callback is
            // handled.
            HttpRequest request = new HttpRequest(new RequestInfo
            {
                useRandom = false,
                path = url,
                succeCallback = (www, args) => GetRemoteTxtSuccWithAlertTxt(www, args, callback),
                failCallback = msg => GetRemoteTxtFailedWithAlertTxt(msg, callback),
                alertTxt = alertTxt,
                tryCount = tryCount
            });
            request.Download();
        }

        private void GetRemoteTxtSuccWithAlertTxt(WWW www, string args, Action<string> callback)
        {
            string results = www.text;
            www.Dispose();

            try
            {
                callback.Invoke(results);
            }
            catch (Exception e)
            {
                // If the callback throws while handling the body, it is called a second time with
                // "error:" plus the exception message, so it can run twice for one request.
                callback.Invoke("error:" + e.Message);
            }

        }

        private void GetRemoteTxtFailedWithAlertTxt(string errormsg, Action<string> callback)
        {
            callback.Invoke("error:" + errormsg);
        }
        public void LockMapClicker(bool islock)
        {
            // Does nothing while mapClicker is null.
            if (mapClicker != null)
            {
                mapClicker.islock = islock;
            }
        }

        /// <summary>
        /// 强制分配lua内存，消耗一定内存获取lua足够的代码区,假设此时游戏为600M
	    /// AllocateMemory(100)就会导致马上升到800M，过一段时间会回落到700M.懂了吗？
        /// </summary>
        /// <param name="num"></param>
        public void AllocateMemory(int num)
        {
            // num is in megabytes, e.g. 100 gives 104857600 bytes. Each byte is written so the
            // memory is actually touched. num must stay below 2048 for num * 1024 * 1024 to fit in
            // an int, and zero allocates an empty array.
            byte[] bytes = new byte[num * 1024 * 1024];

            for (int i = 0; i < num * 1024 * 1024; i++)
            {
                bytes[i] = 1;
            }

            bytes = null;
        }

    
        //方便给新资源系统用，通过FileName可以查询到资源所在目录
        public string FileNameToPath(string fileName)
        {
            // Results are cached by file name, so each name is split only once. A null fileName
            // makes ContainsKey throw.
            if (fileToPathDict.ContainsKey(fileName))
            {
                return fileToPathDict[fileName];
            }

            string path = fileName;
            // Every '$' part but the last becomes a folder, and the full name is kept as the file,
            // e.g. ui$main$btn.png gives ui/main/ui$main$btn.png. A name without '$' is returned
            // unchanged.
            string[] sp = fileName.Split('$');
            if (sp.Length > 1)
            {
                path = null;
                for (int i = 0; i < sp.Length-1; i++)
                {
                    if (path == null)
                    {
                        path = sp[i];
                    }
                    else
                    {
                        path = path + "/" + sp[i];
                    }
                }
                path = path + "/" + fileName;
            }
            fileToPathDict[fileName] = path;
            return path;
        }

        //主要是给客户端创建目录用的，避免反复执行IO，导致启动过慢
        public void CreateDirectory(string dirPath)
        {
            // Only the exact string is remembered, so another spelling of the same folder calls
            // CreateDirectory again. If that call throws, the path is not recorded.
            if (!alreadySet.Contains(dirPath))
            {
                Directory.CreateDirectory(dirPath);
                alreadySet.Add(dirPath);
            }
        }


        //获取设备信息
        public string GetDeviceId()
        {
            string deviceId = null;
            // Off Android this returns null at once, and the DeviceId property supplies "10000".
            if (Application.platform != RuntimePlatform.Android) return deviceId;
            AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity");
            deviceId = jo.Call<string>("GetDeviceIdIMEI");
            return deviceId;
        }
          //获取设备类型
        public string GetDeviceType()
        {
            // The activity call always replaces this initial value; the DeviceType property
            // supplies the fallback when the call returns null.
            string deviceType = "unknow";
            AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity");
            deviceType = jo.Call<string>("GetDeviceType");
            return deviceType;
        }

        public string GetCarrier()
        {
            string carrier = null;
            // Off Android this returns null, and the Carrier property then retries on each read.
            if (Application.platform != RuntimePlatform.Android) return carrier;
            AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity");
            carrier = jo.Call<string>("GetCarrier");
            return carrier;
        }

        public string GetGeTuiCLientID()
        {
            // Read through the GeTuiClientId property, which returns "10000" when this gives null.
            string geTuiClientId = null;
            AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity");
            geTuiClientId = jo.Call<string>("getGeTuiClientid");
            return geTuiClientId;
        }

        public VersionAsset GetVersionAsset(string physicalPath)
        {
            // physicalPath must match a key of the _version.json dictionary exactly. The result is
            // null before InitLocalVersionJson and for unknown paths.
            if (newestAssetVersionReader != null && newestAssetVersionReader.dict.ContainsKey(physicalPath))
            {
                return newestAssetVersionReader.dict[physicalPath];
            }
            return null;
        }

        private void InitBugly()
        {
            // Runs as its own processor step between ReadBaseSetting and the loading page. Logs of
            // error level and above are reported automatically.
            Debug.Log("初始化Bugly");
            // 设置为调试模式(true 可以获取更详尽的日志)
            BuglyAgent.ConfigDebugMode(false);
            // 初始化SDK(应用唯一标识)
            BuglyAgent.InitWithAppId("YOUR_BUGLY_APP_ID");
            // 设置输出到Bugly的日志级别
            BuglyAgent.ConfigAutoReportLogLevel(LogSeverity.LogError);
        }

        public void BuglyPutUserData(string key, string value)
        {
            try
            {
                // Forwards the pair to the activity's BuglyPutUserData; any exception from the
                // bridge is caught and discarded.
                AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
                AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity");
                jo.Call("BuglyPutUserData",new object[] { key,value });
            }
            catch (Exception e)
            {
                e.ToString();
            }
        }

        public bool HasNotchInScreen()
        {
            // The first successful answer is cached. After an exception, false is returned and the
            // query runs again on the next call.
            if (isNotchRead) return isNotch;
            try {
                AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
                AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity");
                isNotch = jo.Call<bool>("hasNotchInScreen");
                isNotchRead = true;
            } catch (Exception e) {
                e.ToString();
            }
            return isNotch;
        }
    }
}
