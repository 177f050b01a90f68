/*
 * Converts an object to RoyalCommandTask with as, giving null for other types.
 */
using RoyalDocumentLibrary;
namespace DallaRex.PowerShell
{
	internal sealed class MenuSerializer
	{
		internal static RoyalCommandTask IncreaseReference(object reason)
		{
			return reason as RoyalCommandTask;
		}
	}
}
