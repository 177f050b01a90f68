/*
 * Returns a StringBuilder's allocated capacity, which can exceed its current Length.
 */
using System.Text;
namespace DallaRex.PowerShell
{
	internal sealed class ProcessQueue
	{
		protected internal static readonly ProcessQueue reason;

		internal static int IncreaseReference(StringBuilder reason)
		{
			return reason.Capacity;
		}
	}
}
