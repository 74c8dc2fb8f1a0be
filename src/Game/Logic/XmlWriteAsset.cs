/*
 * Mutable holder pairing a target file with byte content, patch version and MD5.
 */
namespace Game.Logic
{
    public class XmlWriteAsset
    {
        public string targetFile;
        public string target;
        public string patchVersion;
        public byte[] content;
        public string md5;
    }
}
