namespace DallaRex.PowerShell
{
    /// <summary>
    /// Names of the document's preference entries for its access keys and access level.
    /// </summary>
    internal static class msRoot
    {
        internal const string msKeyLabel = "KeyLabel";
        internal const string msKeyTip = "KeyTip";
        internal const string msDocAccess = "DocAccess";
    }
}
