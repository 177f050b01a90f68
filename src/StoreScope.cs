/*
 * Compares two strings ordinally and case-sensitively; two nulls count as equal.
 */
namespace DallaRex.PowerShell
{
	internal sealed class StoreScope
	{
		internal static bool IncreaseReference(string reason, string previousGenerator)
		{
			return reason == previousGenerator;
		}
	}
}
