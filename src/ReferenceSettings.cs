/*
 * Allocates a string array of the given length with every entry null.
 */
namespace DallaRex.PowerShell
{
	internal sealed class ReferenceSettings
	{
		internal static string[] IncreaseReference(int reason)
		{
			return new string[reason];
		}
	}
}
