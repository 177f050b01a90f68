/*
 * Appends the platform line terminator, Environment.NewLine, to a StringBuilder.
 */
using System.Text;
namespace DallaRex.PowerShell
{
	internal sealed class OutlineSite
	{
		protected internal static readonly OutlineSite reason;

		internal static void IncreaseReference(StringBuilder reason)
		{
			reason.AppendLine();
		}
	}
}
