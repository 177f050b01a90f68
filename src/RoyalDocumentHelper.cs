using System;
using System.IO;

namespace DallaRex.PowerShell
{
    internal static class RoyalDocumentHelper
    {
        internal const string SolitDataBaseExtension = ".sdb";

        /// <summary>
        /// A document database is known by its extension.
        /// </summary>
        internal static bool IsSolitDataBase(string fileName)
        {
            return string.Equals(Path.GetExtension(fileName), SolitDataBaseExtension, StringComparison.OrdinalIgnoreCase);
        }
    }
}
