/*
 * Passes a plain string to a RoyalDocument's CheckLockdownPassword and returns the boolean that
 * call reports, without changing it.
 */
using RoyalDocumentLibrary;
namespace DallaRex.PowerShell
{
	internal sealed class DatabaseHelper
	{
		protected internal static readonly DatabaseHelper reason;

		internal static bool IncreaseReference(RoyalDocumentLibrary.RoyalDocument reason, string previousGenerator)
		{
			return reason.CheckLockdownPassword(previousGenerator);
		}
	}
}
