/*
 * Reads the RoyalStore held in the Store property of an OpenRoyalDocumentCmdLet.
 */
using RoyalDocumentLibrary;
namespace DallaRex.PowerShell
{
	internal sealed class BookmarkOptions
	{
		internal static readonly BookmarkOptions reason;

		internal static RoyalStore IncreaseReference(OpenRoyalDocumentCmdLet reason)
		{
			return reason.Store;
		}
	}
}
