using System.Collections.Generic;

namespace DallaRex.PowerShell
{
    public partial class RoyalPropertyDefinitions
    {
        private List<PropertyModel> reason;

        /// <summary>
        /// Public fields rather than properties, so callers can replace or mutate these collections
        /// directly.
        /// </summary>
        public Dictionary<string, string> typedHierarchy;
        public Dictionary<string, string> classDescriptions;
        public List<string> classNames;
    }
}
