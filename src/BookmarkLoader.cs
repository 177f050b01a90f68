/*
 * Reads the RoyalFolder held in the TargetFolder property of a CopyRoyalObjectCmdLet.
 */
using RoyalDocumentLibrary;
namespace DallaRex.PowerShell
{
	internal sealed class BookmarkLoader
	{
		internal static readonly BookmarkLoader reason;

		internal static RoyalFolder IncreaseReference(CopyRoyalObjectCmdLet reason)
		{
			return reason.TargetFolder;
		}
	}
}
