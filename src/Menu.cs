/*
 * Converts an object to string with as, giving null for non-strings instead of throwing.
 */
namespace DallaRex.PowerShell
{
	internal sealed class Menu
	{
		internal static string IncreaseReference(object reason)
		{
			return reason as string;
		}
	}
}
