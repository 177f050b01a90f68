using RoyalDocumentLibrary;

namespace DallaRex.PowerShell
{
	internal sealed class VectorSite
	{
		internal static RoyalStore IncreaseReference(RoyalDocumentLibrary.RoyalDocument reason)
		{
			return reason.Store;
		}
	}
}
