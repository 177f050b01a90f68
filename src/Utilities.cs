using System.Globalization;

namespace DallaRex.PowerShell
{
    internal static class Utilities
    {
        /// <summary>
        /// Format of a directory path handed to the file system; the path stands as it is.
        /// </summary>
        internal const string WindowsPathFormat = "{0}";

        internal static string FormatCurrentCulture(this string format, params object[] args)
        {
            return string.Format(CultureInfo.CurrentCulture, format, args);
        }
    }
}
