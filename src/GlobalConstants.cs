/*
 * Holds a store version number and a set of noun strings, each equal to its constant's name
 * without the CMDLET_ prefix.
 */
namespace DallaRex.PowerShell
{
    public class GlobalConstants
    {
        public const int ROYALSTOREVERSION = 2;

        /// <summary>
        /// NewRoyalDocumentCmdLet writes its noun as the literal "RoyalDocument", which equals
        /// CMDLET_ROYALDOCUMENT.
        /// </summary>
        public const string CMDLET_ROYALSTORE = "RoyalStore";
        public const string CMDLET_ROYALDOCUMENT = "RoyalDocument";
        public const string CMDLET_ROYALDOCUMENTPASSWORD = "RoyalDocumentPassword";
        public const string CMDLET_ROYALDOCUMENTTYPE = "RoyalDocumentType";
        public const string CMDLET_ROYALOBJECT = "RoyalObject";
        public const string CMDLET_ROYALOBJECTS = "RoyalObjects";
        public const string CMDLET_ROYALOBJECTVALUE = "RoyalObjectValue";
        public const string CMDLET_ROYALPROPERTYHELP = "RoyalPropertyHelp";
        public const string CMDLET_ROYALSORTORDER = "RoyalSortOrder";

        public const string CMDLET_ROYALAPPLICATIONDOCUMENT = "RoyalApplicationDocument";
    }
}
