// Stand-in for the project's own renderer iGraphics (iGraphics.Font), which can't be had.
using System.Collections.Generic;

namespace iGraphics
{
    public class Font
    {
        public enum TScriptType
        {
            UiPana,
            UIFontPanasonic,
        }

        // The open and close tags set for each script type.
        public static readonly Dictionary<TScriptType, string[]> ScriptStrings = new Dictionary<TScriptType, string[]>();

        public static void SetScriptString(TScriptType type, string open, string close)
        {
            ScriptStrings[type] = new string[] { open, close };
        }
    }
}
