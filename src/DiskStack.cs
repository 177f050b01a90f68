/*
 * Declares a writable static string field, null until something assigns it.
 */
namespace DallaRex.PowerShell
{
	internal sealed class DiskStack
	{
		internal static string reason;
	}
}
