/*
 * Reads an app descriptor into a key/value map, then derives from it the jar's path, the DoJa and
 * CLDC version enums, and the scratchpad's area sizes. The jar and the ".sp" file are both looked
 * for in the descriptor's own directory. GetSpSize and GetSpData rely on the sizes parsed in the
 * constructor. GetSpData finds an area by adding up the sizes of the areas before it, then reads
 * the file again on each call.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace JavaCore
{
    /// <summary>
    /// The app's descriptor: lines "Key = Value" in Shift_JIS, and the scratchpad file
    /// "&lt;jam's name&gt;.sp" beside it.
    /// </summary>
    public class Jam
    {
        public string AppName;
        public string PackageURL;
        public string AppClass;
        public VM.TDojaVersion DojaVersion = VM.TDojaVersion.k10;
        public VM.TCLDCVersion CLDCVersion = VM.TCLDCVersion.k10;
        public string JarPath;
        int[] spSizes = new int[0];
        string spPath;

        public Jam(string path)
        {
            // Shift_JIS is not built into .NET Core, so its code-page provider has to be
            // registered before GetEncoding can find it.
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            Dictionary<string, string> keys = new Dictionary<string, string>();
            // Each line is split at its first '='. A line with no '=', or one that starts with
            // '=', is skipped. A key that appears again overwrites its earlier value.
            foreach (string line in File.ReadAllLines(path, Encoding.GetEncoding("shift_jis")))
            {
                int idx = line.IndexOf('=');
                if (idx > 0)
                {
                    keys[line.Substring(0, idx).Trim()] = line.Substring(idx + 1).Trim();
                }
            }
            string dir = Path.GetDirectoryName(Path.GetFullPath(path));
            keys.TryGetValue("AppName", out AppName);
            keys.TryGetValue("AppClass", out AppClass);
            keys.TryGetValue("PackageURL", out PackageURL);
            // The jar's file name is the part of PackageURL after its last '/'; a value ending in
            // "/game.jar" gives game.jar beside the jam. Without a PackageURL key the value stays
            // null and Substring throws.
            JarPath = Path.Combine(dir, PackageURL.Substring(PackageURL.LastIndexOf('/') + 1));
            spPath = Path.Combine(dir, Path.GetFileNameWithoutExtension(path) + ".sp");

            string value;
            if (keys.TryGetValue("ProfileVer", out value) && value.StartsWith("DoJa-") && value.Length >= 8)
            {
                // Characters 5 and 7 are the digits around the dot, so "DoJa-2.5oe" gives "k25".
                // When TryParse fails, it leaves the enum's zero value, not k10.
                Enum.TryParse("k" + value[5] + value[7], out DojaVersion);
            }
            if (keys.TryGetValue("ConfigurationVer", out value) && value == "CLDC-1.1")
            {
                CLDCVersion = VM.TCLDCVersion.k11;
            }
            if (keys.TryGetValue("SPsize", out value))
            {
                // A comma-separated list of each area's size in bytes; an entry that is not a
                // number makes int.Parse throw.
                spSizes = Array.ConvertAll(value.Split(','), s => int.Parse(s.Trim()));
            }
        }

        public int GetSpSize(int id)
        {
            return spSizes[id];
        }

        /// <summary>
        /// Area id of the scratchpad: the areas lie end to end in SPsize order, and bytes past the
        /// file's end are 0.
        /// </summary>
        public byte[] GetSpData(int id)
        {
            // With SPsize "100,200", area 1 starts at offset 100 and has 200 bytes. A 250-byte
            // file fills its first 150 bytes and leaves the other 50 as 0. A file shorter than the
            // offset leaves the whole area 0.
            byte[] area = new byte[spSizes[id]];
            int offset = 0;
            for (int i = 0; i < id; i++)
            {
                offset += spSizes[i];
            }
            if (File.Exists(spPath))
            {
                byte[] file = File.ReadAllBytes(spPath);
                if (offset < file.Length)
                {
                    Array.Copy(file, offset, area, 0, System.Math.Min(area.Length, file.Length - offset));
                }
            }
            return area;
        }
    }
}
