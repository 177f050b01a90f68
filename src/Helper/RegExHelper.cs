using System.Text.RegularExpressions;

namespace DallaRex.PowerShell.Helper
{
    public class RegExHelper
    {
        /// <summary>
        /// Turns a wildcard into an anchored regex. For example, "a*.b?" becomes "^a.*\.b.$".
        /// Escape runs first so that only * and ? become regex operators.
        /// </summary>
        public static string WildcardToRegex(string pattern)
        {
            return "^" + Regex.Escape(pattern).
                 Replace("\\*", ".*").
                 Replace("\\?", ".") + "$";
        }
    }
}
