/*
 * Reads the RoyalDocument held in the Document property of a CloseRoyalDocumentCmdLet.
 */
using RoyalDocumentLibrary;
namespace DallaRex.PowerShell
{
	internal sealed class ContextEditor
	{
		internal static readonly ContextEditor reason;

		internal static RoyalDocumentLibrary.RoyalDocument IncreaseReference(CloseRoyalDocumentCmdLet reason)
		{
			return reason.Document;
		}
	}
}
