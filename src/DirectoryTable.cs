/*
 * Reads the RoyalObject held in the Object property of a CopyRoyalObjectCmdLet.
 */
using RoyalDocumentLibrary;
namespace DallaRex.PowerShell
{
	internal sealed class DirectoryTable
	{
		internal static readonly DirectoryTable reason;

		internal static RoyalObject IncreaseReference(CopyRoyalObjectCmdLet reason)
		{
			return reason.Object;
		}
	}
}
