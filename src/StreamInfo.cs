using RoyalDocumentLibrary;

namespace DallaRex.PowerShell
{
	internal sealed class StreamInfo
	{
		internal static bool IncreaseReference(RoyalDocumentLibrary.RoyalDocument reason)
		{
			return reason.IsDirty;
		}
	}
}
