/*
 * Fills a format string with three arguments: "{0}-{1}-{2}" with 1, 2, 3 gives "1-2-3"; an index
 * above 2 throws FormatException.
 */
namespace DallaRex.PowerShell
{
	internal sealed class ControlDesigner
	{
		internal static readonly ControlDesigner reason;

		internal static string IncreaseReference(string reason, object previousGenerator, object childAddress, object container)
		{
			return string.Format(reason, previousGenerator, childAddress, container);
		}
	}
}
