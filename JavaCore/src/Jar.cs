/*
 * Unpacks every entry of a zip file into memory at construction, so later lookups by entry path
 * never touch the file again.
 */
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;

namespace JavaCore
{
    /// <summary>
    /// One jar file, its entries read into memory.
    /// </summary>
    public class Jar
    {
        Dictionary<string, byte[]> entries = new Dictionary<string, byte[]>();

        public Jar(string path)
        {
            using (ZipArchive zip = ZipFile.OpenRead(path))
            {
                foreach (ZipArchiveEntry entry in zip.Entries)
                {
                    using (Stream s = entry.Open())
                    using (MemoryStream ms = new MemoryStream())
                    {
                        s.CopyTo(ms);
                        // Entries are keyed by their full path inside the archive, such as
                        // "a/B.class". An entry with the same name as an earlier one replaces it.
                        entries[entry.FullName] = ms.ToArray();
                    }
                }
            }
        }

        /// <summary>
        /// The entry's bytes, null where there's none.
        /// </summary>
        public byte[] Defreeze(string path)
        {
            byte[] data;
            entries.TryGetValue(path, out data);
            return data;
        }
    }
}
