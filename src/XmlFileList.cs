using RoyalDocumentLibrary;

namespace DallaRex.PowerShell
{
	internal sealed class XmlFileList
	{
		internal static object IncreaseReference(RoyalEventArgs reason)
		{
			return reason.Data;
		}
	}
}
