using RoyalDocumentLibrary;

namespace DallaRex.PowerShell
{
	internal sealed class ToolbarTable
	{
		internal static RoyalBase IncreaseReference(RoyalObject reason, bool previousGenerator)
		{
			return reason.Duplicate(previousGenerator);
		}
	}
}
