/*
 * Declares a writable static dictionary from StackFrame to object arrays, null until assigned.
 */
using System.Collections.Generic;
using System.Diagnostics;
namespace DallaRex.PowerShell
{
	internal sealed class PageSite
	{
		internal static Dictionary<StackFrame, object[]> reason;
	}
}
