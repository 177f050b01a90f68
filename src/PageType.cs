/*
 * Concatenates three strings in order; a null operand counts as an empty string.
 */
namespace DallaRex.PowerShell
{
	internal sealed class PageType
	{
		internal static string IncreaseReference(string reason, string previousGenerator, string childAddress)
		{
			return reason + previousGenerator + childAddress;
		}
	}
}
