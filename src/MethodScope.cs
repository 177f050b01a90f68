/*
 * Compares two strings, ignoring case when the flag is true, and returns negative, zero or
 * positive; ("a", "A", true) gives 0.
 */
namespace DallaRex.PowerShell
{
	internal sealed class MethodScope
	{
		internal static readonly MethodScope reason;

		internal static int IncreaseReference(string reason, string previousGenerator, bool childAddress)
		{
			return string.Compare(reason, previousGenerator, childAddress);
		}
	}
}
