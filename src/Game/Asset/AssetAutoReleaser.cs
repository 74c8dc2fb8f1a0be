/*
 * Ties asset references to an owner. Each listed path stands for one reference in AssetPool:
 * OnClone takes them all again for a copy, RemovePath gives one back, and OnDestroy gives all
 * back.
 */
using System.Collections.Generic;
using SLua;

namespace Game.Asset
{
    /// <summary>
    /// Holds one reference per listed path (taken by AssetManager.AddAssetAutoReleaser).
    /// </summary>
    [CustomLuaClass]
    public class AssetAutoReleaser : IAutoReleaser
    {
        /// <summary>
        /// Passed to DecreaseReferenceCount, so bundles reaching zero are freed at once instead of
        /// after their hold time.
        /// </summary>
        public bool immediately = false;

        public List<string> pathList = new List<string>();

        public void Add(string path)
        {
            pathList.Add(path);
        }

        /// <summary>
        /// Adds one reference per listed path, so a copy with the same list holds its own
        /// references.
        /// </summary>
        public override void OnClone()
        {
            for (int i = 0; i < pathList.Count; i++)
            {
                AssetPool.IncreaseReferenceCount(pathList[i]);
            }
        }

        /// <summary>
        /// Returns false and leaves counts alone for an unlisted path. A path listed twice releases
        /// one reference per call.
        /// </summary>
        public override bool RemovePath(string path)
        {
            if (!pathList.Remove(path))
            {
                return false;
            }
            AssetPool.DecreaseReferenceCount(path, immediately);
            return true;
        }

        /// <summary>
        /// Clearing after release keeps a second call from releasing the same references again.
        /// </summary>
        void OnDestroy()
        {
            for (int i = 0; i < pathList.Count; i++)
            {
                AssetPool.DecreaseReferenceCount(pathList[i], immediately);
            }
            pathList.Clear();
        }
    }
}
