using System.Diagnostics;

namespace DallaRex.PowerShell
{
    internal static class RemoteObjectHelper
    {
        /// <summary>
        /// The algorithm a document is saved with: 0 writes the document file as it is.
        /// </summary>
        internal const int algorithmID = 0;

        /// <summary>
        /// Reads a preference of the document, kept among its values as section/table/key; null
        /// when it is not set.
        /// </summary>
        internal static string PvdfGetProfileString(RoyalDocumentLibrary.RoyalDocument document, string section, string table, string key)
        {
            return document.GetValue(section + "/" + table + "/" + key);
        }

        /// <summary>
        /// Sets the access key held under the value name; an unset name holds no key.
        /// </summary>
        internal static void SetAccessKeyValue(RoyalDocumentLibrary.RoyalDocument document, string name, string value)
        {
            if (name != null)
            {
                document.SetValue(name, value);
            }
        }

        internal static void UpdateProgressStatus(RoyalDocumentLibrary.RoyalDocument document, int done, int total)
        {
            Trace.WriteLine(string.Format("{0}: {1}/{2}", document.Name, done, total));
        }
    }
}
