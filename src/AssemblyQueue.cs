/*
 * Declares a writable static IList field shared across the process, null until something assigns
 * it.
 */
using System.Collections;
namespace DallaRex.PowerShell
{
	internal sealed class AssemblyQueue
	{
		internal static IList reason;
	}
}
