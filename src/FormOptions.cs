/*
 * Returns a process's system identifier; a process that has no identifier throws
 * InvalidOperationException.
 */
using System.Diagnostics;
namespace DallaRex.PowerShell
{
	internal sealed class FormOptions
	{
		protected internal static readonly FormOptions reason;

		internal static int IncreaseReference(Process reason)
		{
			return reason.Id;
		}
	}
}
