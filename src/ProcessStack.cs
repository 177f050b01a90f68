/*
 * Declares a writable static list of StackFrame objects, null until assigned.
 */
using System.Collections.Generic;
using System.Diagnostics;
namespace DallaRex.PowerShell
{
	internal sealed class ProcessStack
	{
		internal static List<StackFrame> reason;
	}
}
