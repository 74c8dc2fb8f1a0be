using System.Collections.Generic;

namespace Game.Asset
{
    /// <summary>
    /// The asset record: each logic path with its physical paths, dependencies first and the
    /// asset's own bundle last, plus the memory strategy set at run time (1 = keep).
    /// </summary>
    public class AssetRecord
    {
        private static AssetRecord _instance;

        private Dictionary<string, string[]> _dependencyDict = new Dictionary<string, string[]>();

        private Dictionary<string, int> _memoryStrategyDict = new Dictionary<string, int>();

        public static AssetRecord Instance
        {
            get { return _instance; }
        }

        public static void Initialize(AssetRecordScriptableObject obj)
        {
            AssetRecord record = new AssetRecord();
            for (int i = 0; i < obj.dependencyEntries.Length; i++)
            {
                AssetDependencyEntry entry = obj.dependencyEntries[i];
                record._dependencyDict[entry.path] = entry.physicalPaths;
            }
            _instance = record;
        }

        public bool HasAsset(string path)
        {
            return _dependencyDict.ContainsKey(path);
        }

        /// <summary>
        /// An unrecorded path gives an empty array.
        /// </summary>
        public string[] GetDependentPhysicalPaths(string path)
        {
            string[] physicalPaths;
            if (_dependencyDict.TryGetValue(path, out physicalPaths))
            {
                return physicalPaths;
            }
            return new string[0];
        }

        /// <summary>
        /// The strategy is set on every physical path of the logic path, so its dependencies are
        /// kept with it.
        /// </summary>
        public void ChangeMemoryStrategy(string path, int strategy)
        {
            string[] physicalPaths = GetDependentPhysicalPaths(path);
            for (int i = 0; i < physicalPaths.Length; i++)
            {
                _memoryStrategyDict[physicalPaths[i]] = strategy;
            }
        }

        public int GetMemoryStrategy(string physicalPath)
        {
            int strategy;
            _memoryStrategyDict.TryGetValue(physicalPath, out strategy);
            return strategy;
        }
    }
}
