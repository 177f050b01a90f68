using RoyalDocumentLibrary;

namespace DallaRex.PowerShell
{
	internal sealed class ViewContext
	{
		internal static void IncreaseReference(RoyalStore reason, RoyalDocumentLibrary.RoyalDocument previousGenerator, bool childAddress)
		{
			reason.CloseDocument(previousGenerator, childAddress);
		}
	}
}
