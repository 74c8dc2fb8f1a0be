/*
 * A Lua-exposed static front end that loads assets and looks up loaded ones by logical or physical
 * path. A load first maps the name through GameContext.FileNameToPath, then checks AssetRecord,
 * and hands the asset's dependent physical paths to AssetLoader. Lookups read AssetPool, taking
 * the last entry of the dependent-path array as the asset's own physical path. Reference counts
 * and the zero-reference cleanup also go through AssetPool. GetInstance must run before any load,
 * because it is the only place the shared loader is assigned.
 */
using UnityEngine;
using System.Collections.Generic;
using Game.Logic;
using SLua;

namespace Game.Asset
{
    [CustomLuaClass]
    public class AssetManager
    {
        public const string ASSET_RECORD_NAME = "_resources.asset";
        private static AssetManager instance = null;
        public static string ASSET_ROOT_PATH = string.Empty;
        public static bool Editor = false;
        public static string LocalResPath = null;
        public static string EditorResPath = null;
        /// <summary>
        /// Used as a set of paths: AddLocalAsset only ever stores true, and ExistLocalAsset reads
        /// only the keys.
        /// </summary>
        public static Dictionary<string, bool> LocalAssetDict = new Dictionary<string, bool>();

        /// <summary>
        /// Collects paths from AddSubpackAssetSet for PrintSubpackAssetSet; being a HashSet,
        /// repeated paths are kept once.
        /// </summary>
        private static HashSet<string> subpackCallAssetSet = new HashSet<string>();


        /// <summary>
        /// Static, yet assigned only in the private constructor, so it stays null until GetInstance
        /// is first called.
        /// </summary>
        private static AssetLoader _loader;
        /// <summary>
        /// Besides grabbing the loader, installs ComponentAssembler.Parse as the parser AssetBridge
        /// will call.
        /// </summary>
        private AssetManager()
        {
            _loader = AssetLoader.GetInstance();
            AssetBridge.Parse = ComponentAssembler.Parse;
        }

        /// <summary>
        /// Lazy singleton: the first call builds the instance and wires up the loader and parser;
        /// later calls return that same object.
        /// </summary>
        public static AssetManager GetInstance()
        {
            if (instance == null)
            {
                instance = new AssetManager();
            }
            return instance;
        }

        /// <summary>
        /// OnAssetRecordLoaded runs before the caller's callback, so AssetRecord.Instance is
        /// initialized by the time the callback can start loads that depend on it.
        /// </summary>
        public static void GetAssetRecord(string physicalPath, System.Action callback)
        {
            _loader.LoadAssetRecord(physicalPath, (AssetRecordScriptableObject obj) =>
            {
                OnAssetRecordLoaded(obj);
                callback();
            });
        }

        private static void OnAssetRecordLoaded(AssetRecordScriptableObject obj)
        {
            AssetRecord.Initialize(obj);
        }

        /// <summary>
        /// If the mapped path is not in the asset record, Load invokes the callback with null right
        /// away, on the caller's stack, instead of going through the loader.
        /// </summary>
        public static void GetGameObject(string path, int holdTime, System.Action<Object> callback, int priority = 1, int loadMode = AssetLoadMode.BothAsync)
        {
            path = GameContext.GetInstance().FileNameToPath(path);
            Load(path, holdTime, (Object obj) =>
            {
                OnGameObjectLoaded(path, obj, callback);
            }, priority, loadMode);
        }

        private static void OnGameObjectLoaded(string path, Object obj, System.Action<Object> callback)
        {
            callback(obj);
        }

        
        /// <summary>
        /// The reference count is raised here and the released path is handed to the new
        /// AssetAutoReleaser; AddComponent attaches a fresh component on every call.
        /// </summary>
        public static void AddAssetAutoReleaser(GameObject go, string path)
        {
            AssetPool.IncreaseReferenceCount(path);
            AssetAutoReleaser aar = go.AddComponent<AssetAutoReleaser>();
            aar.Add(path);
        }

        public static string[] GetDependentPhysicalPaths(string path)
        {
            return AssetRecord.Instance.GetDependentPhysicalPaths(path);
        }

        public static void GetObject(string path, int holdTime, System.Action<Object> callback, int priority = 1,int loadMode = AssetLoadMode.BothAsync)
        {
            path = GameContext.GetInstance().FileNameToPath(path);
            Load(path, holdTime, (Object obj) =>
            {
                callback(obj);
            },priority, loadMode);
        }

        /// <summary>
        /// The callback receives the mapped path, not the loaded object, and it still receives that
        /// path when the asset is missing from the record.
        /// </summary>
        public static void GetAsset(string path, int holdTime, System.Action<string> callback, int priority = 1, int loadMode = AssetLoadMode.BothAsync)
        {
            path = GameContext.GetInstance().FileNameToPath(path);
            Load(path, holdTime, (Object obj) =>
            {
                callback(path);
            }, priority, loadMode);
        }

        /// <summary>
        /// Searches only objects already in the pool and loads nothing; the first object whose name
        /// matches wins, and null means no match. An empty dependent-path array would throw on the
        /// index.
        /// </summary>
        public static Object GetSubObject(string logicPath, string name)
        {
            string[] pathList = AssetRecord.Instance.GetDependentPhysicalPaths(logicPath);
            string path = pathList[pathList.Length - 1];
            List<Object> objList = GetObjectListByPhysicalPath(path);
            for (int i = 0; i < objList.Count; i++ )
            {
                Object obj = objList[i];
                if (obj.name == name)
                {
                    return obj;
                }
            }
            return null;
        }

        /// <summary>
        /// The type test is exact, so a subclass of the requested type does not match. A null or
        /// empty name matches any name; for example (typeof(Sprite), path, "") returns the first
        /// Sprite in pool order.
        /// </summary>
        public static Object GetSubObject(System.Type type, string logicPath, string name)
        {
            string[] pathList = AssetRecord.Instance.GetDependentPhysicalPaths(logicPath);
            string path = pathList[pathList.Length - 1];
            List<Object> objList = GetObjectListByPhysicalPath(path);

            Object asset = null;
            for (int i = 0; i < objList.Count; i++)
            {
                asset = objList[i];
                if (string.IsNullOrEmpty(name) || asset.name == name)
                {
                    if (asset.GetType() == type)
                    {
                        return asset;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Unlike GetObjectListByPhysicalPath, this overload maps the name through FileNameToPath
        /// before looking in the pool.
        /// </summary>
        public static Object GetSubObjectByPhysicalPath(string physicalPath, string name)
        {
            physicalPath = GameContext.GetInstance().FileNameToPath(physicalPath);
            List<Object> objList = GetObjectListByPhysicalPath(physicalPath);
            for (int i = 0; i < objList.Count; i++)
            {
                Object obj = objList[i];
                if (obj.name == name)
                {
                    return obj;
                }
            }
            return null;
        }

        /// <summary>
        /// Names come back in pool order, and repeated names are not removed.
        /// </summary>
        public static List<string> GetSubObjectNames(string logicPath)
        {
            string[] pathList = AssetRecord.Instance.GetDependentPhysicalPaths(logicPath);
            string path = pathList[pathList.Length - 1];
            List<Object> objList = GetObjectListByPhysicalPath(path);

            List<string> nameList = new List<string>();

            for (int i = 0; i < objList.Count; i++)
            {
                Object obj = objList[i];
                nameList.Add(obj.name);
            }

            return nameList;
        }

        public static bool PoolHasAssetByLogicPath(string logicPath)
        {
            string[] pathList = AssetRecord.Instance.GetDependentPhysicalPaths(logicPath);
            string path = pathList[pathList.Length - 1];
            return AssetPool.HasAsset(path);
        }

        public static bool PoolHasAssetByPhysicalPath(string physicalPath)
        {
            return AssetPool.HasAsset(physicalPath);
        }

        /// <summary>
        /// Shared by the three public loaders; the path must already be mapped. Note that the
        /// loader receives loadMode before priority, the reverse of this method's parameter order.
        /// </summary>
        private static void Load(string path, int holdTime, System.Action<Object> callback, int priority, int loadMode = AssetLoadMode.BothAsync)
        {
            if (AssetRecord.Instance.HasAsset(path))
            {
                string[] pathList = AssetRecord.Instance.GetDependentPhysicalPaths(path);
                _loader.Load(pathList, holdTime, callback, loadMode, priority);
            }
            else 
            {
                callback(null);
            }
        }

        /// <summary>
        /// Passes the key to the pool unchanged; GetAssemblyObjectByName is the variant that maps a
        /// file name first.
        /// </summary>
        public static Object GetUIAssemblyObject(string objKey)
        {
            return AssetPool.GetObject(objKey);
        }

        public static Object GetAssemblyObjectByName(string objName)
        {
            objName = GameContext.GetInstance().FileNameToPath(objName);
            return AssetPool.GetObject(objName);
        }

        internal static Object GetAssemblyObject(string objKey)
        {
            return AssetPool.GetObject(objKey);
        }

        public static Shader GetShader(string fileName, string shaderName)
        {
            return GetAssemblyShader(fileName, shaderName);
        }

        internal static Shader GetAssemblyShader(string fileName, string shaderName)
        {
            return AssetPool.GetShader(fileName, shaderName);
        }

        /// <summary>
        /// Sets the deletion interval as a static on AssetLoader, so the change applies to every
        /// later load, not just one call.
        /// </summary>
        public static void ChangeDeleteAssetInterval(int interval)
        {
            AssetLoader.DELETE_ASSET_INTERVAL = interval;
        }

        /// <summary>
        /// Applies the same memory-strategy value to every listed path in the asset record.
        /// </summary>
        public static void DontDestroy(List<string> pathList)
        {
            for (int i = 0; i < pathList.Count; i++ )
            {
                AssetRecord.Instance.ChangeMemoryStrategy(pathList[i], 1);
            }
        }

        /// <summary>
        /// Identical to DecreaseReferenceCount: both pass false as the second argument.
        /// </summary>
        public static void Release(string path)
        {
            AssetPool.DecreaseReferenceCount(path, false);
        }

        public static List<Object> GetObjectListByPhysicalPath(string physicalPath)
        {
            return AssetPool.GetObjectListByPhysicalPath(physicalPath);
        }

        public static List<Object> GetObjectListByLogicPath(string logicPath)
        {
            string[] pathList = AssetRecord.Instance.GetDependentPhysicalPaths(logicPath);
            string path = pathList[pathList.Length - 1];
            return AssetPool.GetObjectListByPhysicalPath(path);
        }

        /// <summary>
        /// Pool entries with zero references are deleted first; the optional
        /// Resources.UnloadUnusedAssets call then lets Unity free engine objects no longer
        /// referenced by anything.
        /// </summary>
        public static void UnloadUnusedAssets(bool callResourcesUnload = false)
        {
            AssetPool.DeleteZeroReferencedAsset(true);
            if (callResourcesUnload)
            {
                Resources.UnloadUnusedAssets();
            }
        }

        public static void IncreaseReferenceCount(string path)
        {
            AssetPool.IncreaseReferenceCount(path);
        }

        public static void DecreaseReferenceCount(string path)
        {
            AssetPool.DecreaseReferenceCount(path, false);
        }

        public static Dictionary<string, List<string>> GetAssetDict()
        {
            return AssetPool.GetAssetDict();
        }

        public static HashSet<string> GetZeroReferenceAssetSet()
        {
            return AssetPool.GetZeroReferenceAssetSet();
        }

        public static Dictionary<string, int> GetAssetReferenceCountDict()
        {
            return AssetPool.GetAssetReferenceCountDict();
        }

        /// <summary>
        /// The sprite and the material are both looked up under the same name. Any exception is
        /// logged and not rethrown; if the sprite lookup throws, the material is left unchanged.
        /// </summary>
        public static void SetSingleIconSprite(UnityEngine.UI.Image image, string path, string spriteName)
        {
            if (image == null)
                return;

            try
            {
                image.sprite = GetSubObject(typeof(Sprite), path, spriteName) as Sprite;
                image.material = GetSubObject(typeof(Material), path, spriteName) as Material;
            }
            catch (System.Exception e)
            {
                Debug.Log(e.ToString());
            }
        }

        /// <summary>
        /// Null paths are ignored, and adding a path that is already present changes nothing.
        /// </summary>
        public static void AddLocalAsset(string path)
        {
            if (path == null)
            {
                return;
            }

            if (!LocalAssetDict.ContainsKey(path))
            {
                LocalAssetDict.Add(path, true);
            }
        }

        /// <summary>
        /// Reports true if the path was registered through AddLocalAsset, or if the subpack file
        /// manager holds it; null gives false.
        /// </summary>
        public static bool ExistLocalAsset(string physicalPath)
        {
            if (physicalPath == null)
            {
                return false;
            }

            if (LocalAssetDict.ContainsKey(physicalPath))
            {
                return true;
            }

            if (SubpackExtFileManager.GetInsance().ContainsFile(physicalPath))
            {
                return true;
            }

            return false;
        }

        public static void AddSubpackAssetSet(string path)
        {
            subpackCallAssetSet.Add(path);
        }

        /// <summary>
        /// Hands the set of collected subpack paths to SubpackCfgPrinter, which prints it; the set
        /// is not cleared afterwards.
        /// </summary>
        public static void PrintSubpackAssetSet()
        {
            SubpackCfgPrinter printer = new SubpackCfgPrinter(subpackCallAssetSet);
            printer.Print();
        }
    }
}
