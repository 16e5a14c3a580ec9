// Stand-in for the handheld game platform SDK's Sce.PlayStation.Core.Environment.SystemParameters.
using System.Globalization;

namespace Sce.PlayStation.Core.Environment
{
    public static class SystemParameters
    {
        // The system's language tag, e.g. "ja-JP" under LANG=ja_JP.UTF-8.
        public static string Language
        {
            get { return CultureInfo.CurrentUICulture.Name; }
        }
    }
}
