/*
 * Read-only record of one asset's path, patch version, size and MD5, all held as strings and
 * exposed only through getters.
 */
using System.IO;

namespace Game.Logic {
    [SLua.CustomLuaClass]
    public class VersionAsset {
        private string path;
        private string size;
        private string patchVersion;
        private string md5;
        /// <summary>
        /// Parameter order differs from field order: patchVersion comes second and size third, so
        /// positional callers must follow this order.
        /// </summary>
        public VersionAsset(string path,string patchVersion,string size,string md5)
        {
            this.path = path;
            this.patchVersion = patchVersion;
            this.size = size;
            this.md5 = md5; 
        }

        public string Path {
            get { return path;}
        }

        public string Size {
            get { return size;}
        }

        public string PatchVersion {
            get { return patchVersion; }
        }

        public string Md5 {
            get { return md5; }
        }
    }
}
