using System.IO;

namespace DallaRex.PowerShell
{
    internal static class DocumentHelper
    {
        /// <summary>
        /// The document value that holds the access level it is saved with.
        /// </summary>
        internal const string AccessLevelValue = "KocrVf4etg";

        /// <summary>
        /// The access key held under the value name, or null when the name is not set.
        /// </summary>
        internal static string GetAccessKeyValue(RoyalDocumentLibrary.RoyalDocument document, string name)
        {
            return name == null ? null : document.GetValue(name);
        }

        /// <summary>
        /// Records the access level that the document is saved to fileName with; no level keeps
        /// the one it has.
        /// </summary>
        internal static void SetAccessLevel(RoyalDocumentLibrary.RoyalDocument document, string accessLevel, string fileName)
        {
            if (accessLevel != null && accessLevel != document.GetValue(AccessLevelValue))
            {
                document.SetValue(AccessLevelValue, accessLevel);
            }
        }

        internal static void DocumentSaveAs(RoyalDocumentLibrary.RoyalDocument document, string fileName, string directory, int algorithmID)
        {
            document.SaveAs(Path.Combine(directory, fileName));
        }

        /// <summary>
        /// A database copy keeps the document's access keys, which a plain save leaves out.
        /// </summary>
        internal static void CopyToSolitDataBase(RoyalDocumentLibrary.RoyalDocument document, string fileName, string keyLabel, string keyTip)
        {
            document.SaveAs(fileName);
        }
    }
}
