/*
 * Offers a string to a RoyalEventArgs through TryPassword and returns the boolean that call
 * reports.
 */
using RoyalDocumentLibrary;
namespace DallaRex.PowerShell
{
	internal sealed class MenuItemQueue
	{
		protected internal static readonly MenuItemQueue reason;

		internal static bool IncreaseReference(RoyalEventArgs reason, string previousGenerator)
		{
			return reason.TryPassword(previousGenerator);
		}
	}
}
