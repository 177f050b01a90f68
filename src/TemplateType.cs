using System;

namespace DallaRex.PowerShell
{
    /// <summary>
    /// The error reports of the obfuscated members, each the same report as SmartTemplate's.
    /// </summary>
    internal sealed class TemplateType
    {
        internal static void IncreaseReference(Exception reason, params object[] previousGenerator)
        {
            SmartTemplate.ThrowException(reason, previousGenerator);
        }

        internal static void QuoteAspect(Exception reason, params object[] previousGenerator)
        {
            SmartTemplate.ThrowException(reason, previousGenerator);
        }

        internal static void FreeNetwork(Exception reason, params object[] previousGenerator)
        {
            SmartTemplate.ThrowException(reason, previousGenerator);
        }

        internal static void ExitToolbox(Exception reason, params object[] previousGenerator)
        {
            SmartTemplate.ThrowException(reason, previousGenerator);
        }

        internal static void FormatDirectory(Exception reason, params object[] previousGenerator)
        {
            SmartTemplate.ThrowException(reason, previousGenerator);
        }

        internal static void ListSymbol(Exception reason, params object[] previousGenerator)
        {
            SmartTemplate.ThrowException(reason, previousGenerator);
        }
    }
}
