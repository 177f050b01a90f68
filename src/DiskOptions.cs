/*
 * Fills a format string's {0} and {1} placeholders; "{0} of {1}" with 3 and 5 yields "3 of 5".
 */
namespace DallaRex.PowerShell
{
	internal sealed class DiskOptions
	{
		internal static readonly DiskOptions reason;

		internal static string IncreaseReference(string reason, object previousGenerator, object childAddress)
		{
			return string.Format(reason, previousGenerator, childAddress);
		}
	}
}
