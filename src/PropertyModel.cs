using System;
using System.Collections.Generic;

namespace DallaRex.PowerShell
{
    /// <summary>
    /// One documented property of an object type.
    /// </summary>
    public class PropertyModel
    {
        public String PropertyName { get; set; }
        public String PropertyType { get; set; }
        public String PropertyCategory { get; set; }
        public String FriendlyName { get; set; }
        public String SystemName { get; set; }
        public List<String> IsOfTypes { get; set; }
    }
}
