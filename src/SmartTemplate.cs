using System;
using System.Collections.Generic;

namespace DallaRex.PowerShell
{
    /// <summary>
    /// Reports an exception with the values that were in scope where it was caught; the caller
    /// rethrows it afterwards.
    /// </summary>
    internal static class SmartTemplate
    {
        internal const string ValuesKey = "DallaRex.PowerShell.Values";

        /// <summary>
        /// The values of each catch that the exception passes are added to its Data, innermost
        /// first, so the error record of the exception carries them.
        /// </summary>
        internal static void ThrowException(Exception exception, params object[] values)
        {
            var reported = exception.Data[ValuesKey] as List<object[]>;
            if (reported == null)
            {
                reported = new List<object[]>();
                exception.Data[ValuesKey] = reported;
            }
            reported.Add(values);
        }
    }
}
