/*
 * Loads a compressed version manifest when constructed, decompresses it with Utils.Decompress, and
 * reads a count followed by four length-prefixed UTF-8 strings per entry. Each entry with a
 * non-empty name becomes a VersionAsset, stored in the list or the dictionary depending on
 * useList.
 */
using System.IO;
using System.Collections.Generic;

namespace Game.Logic
{
    public class VersionReader
    {
        string file;
        public Dictionary<string, VersionAsset> dict = new Dictionary<string, VersionAsset>();
        public List<VersionAsset> list = new List<VersionAsset> ();
        private bool useList;

        /// <summary>
        /// Parsing runs immediately, so a missing file makes File.ReadAllBytes throw from the
        /// constructor.
        /// </summary>
        public VersionReader(bool useList,string file)
        {
            this.file = file;
            this.useList = useList;
            ParseLZ4();
        }

        public void ParseLZ4()
        {
            byte[] data = Utils.Decompress(File.ReadAllBytes(file));
            ReadByBinaryReader(data);
        }


        public void ReadByBinaryReader(byte[] bytes)
        {
            MemoryStream memStream = new MemoryStream(bytes);

            BinaryReader br = new BinaryReader(memStream, System.Text.Encoding.UTF8);
            int arcount = br.ReadInt32();
            string name = string.Empty;
            string md5 = string.Empty;
            string csmd5 = string.Empty;
            string lzmd5 = string.Empty;

            for (int i = 0; i < arcount; i++)
            {
                name = br.ReadString();
                // The file order is name, csmd5, md5, lzmd5, but VersionAsset receives name, md5,
                // csmd5, lzmd5.
                csmd5 = br.ReadString();
                md5 = br.ReadString();
                lzmd5 = br.ReadString();
                
                // Entries with an empty name are still read, which keeps the stream aligned, but
                // they are not stored.
                if (name != null && name.Length > 0)
                {
                    if (useList)
                    {
                        list.Add(new VersionAsset(name,md5,csmd5, lzmd5));
                    }
                    else
                    {
                        // A duplicate name throws ArgumentException here, while list mode keeps
                        // every duplicate.
                        dict.Add(name, new VersionAsset(name, md5,csmd5,lzmd5));
                    }
                }

            }
            br.Close();
        }
    }
}
