/*
 * Writes an object's text to the trace listeners through Trace.WriteLine; the call compiles away
 * unless TRACE is defined.
 */
using System.Diagnostics;
namespace DallaRex.PowerShell
{
	internal sealed class AspectLayout
	{
		protected internal static readonly AspectLayout reason;

		internal static void IncreaseReference(object reason)
		{
			Trace.WriteLine(reason);
		}
	}
}
