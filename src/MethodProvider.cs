/*
 * Calls Unlock on a RoyalDocument with a string argument; ProjectTree reads the document's
 * IsLocked flag.
 */
using RoyalDocumentLibrary;
namespace DallaRex.PowerShell
{
	internal sealed class MethodProvider
	{
		protected internal static readonly MethodProvider reason;

		internal static void IncreaseReference(RoyalDocumentLibrary.RoyalDocument reason, string previousGenerator)
		{
			reason.Unlock(previousGenerator);
		}
	}
}
