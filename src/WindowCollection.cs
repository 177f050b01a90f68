/*
 * Converts an object to a StackFrame list with as, giving null otherwise.
 */
using System.Collections.Generic;
using System.Diagnostics;
namespace DallaRex.PowerShell
{
	internal sealed class WindowCollection
	{
		internal static List<StackFrame> IncreaseReference(object reason)
		{
			return reason as List<StackFrame>;
		}
	}
}
