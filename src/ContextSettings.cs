/*
 * Declares a writable static Assembly field, null until something assigns it.
 */
using System.Reflection;
namespace DallaRex.PowerShell
{
	internal sealed class ContextSettings
	{
		internal static Assembly reason;
	}
}
