using RoyalDocumentLibrary;

namespace DallaRex.PowerShell
{
    internal static class CmdLetHelper
    {
        /// <summary>
        /// The store of the document that holds the object; a document gives its own store.
        /// </summary>
        internal static RoyalStore FindStore(RoyalBase obj)
        {
            return obj.Document.Store;
        }
    }
}
