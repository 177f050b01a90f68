using RoyalDocument.Desktop;
using System.Collections.Generic;

namespace DallaRex.PowerShell
{
    internal static class EmulatorQueue
    {
        /// <summary>
        /// Always returns a new empty list. zipPath is not read.
        /// </summary>
        public static List<PropertyModel> Load(string zipPath)
        {
            List<PropertyModel> propertyModels = new List<PropertyModel>();
            return propertyModels;
        }

    }
}
