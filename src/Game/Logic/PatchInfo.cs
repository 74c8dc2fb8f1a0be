/*
 * Wraps a single version string, supplied through the only constructor.
 */
namespace Game.Logic
{
    public class PatchInfo {
        public string version;
        public PatchInfo(string version)
        {
            this.version = version;
        }
    }
}
