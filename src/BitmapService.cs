/*
 * Asks a RoyalStore to open a document, forwarding two string arguments unchanged, and returns the
 * RoyalDocument the store gives back.
 */
using RoyalDocumentLibrary;
namespace DallaRex.PowerShell
{
	internal sealed class BitmapService
	{
		protected internal static readonly BitmapService reason;

		internal static RoyalDocumentLibrary.RoyalDocument IncreaseReference(RoyalStore reason, string previousGenerator, string childAddress)
		{
			return reason.OpenDocument(previousGenerator, childAddress);
		}
	}
}
