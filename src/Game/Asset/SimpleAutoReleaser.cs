using SLua;

namespace Game.Asset
{
    /// <summary>
    /// Holds the reference of one path, set by Lua after it has raised the count.
    /// </summary>
    [CustomLuaClass]
    public class SimpleAutoReleaser : IAutoReleaser
    {
        public string path;

        public override void OnClone()
        {
            if (path != null)
            {
                AssetPool.IncreaseReferenceCount(path);
            }
        }

        public override bool RemovePath(string path)
        {
            if (this.path == null || this.path != path)
            {
                return false;
            }
            AssetPool.DecreaseReferenceCount(path, false);
            this.path = null;
            return true;
        }

        void OnDestroy()
        {
            if (path != null)
            {
                AssetPool.DecreaseReferenceCount(path, false);
            }
        }
    }
}
