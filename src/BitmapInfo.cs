/*
 * Concatenates two strings in order; a null operand counts as an empty string.
 */
namespace DallaRex.PowerShell
{
	internal sealed class BitmapInfo
	{
		internal static readonly BitmapInfo reason;

		internal static string IncreaseReference(string reason, string previousGenerator)
		{
			return reason + previousGenerator;
		}
	}
}
