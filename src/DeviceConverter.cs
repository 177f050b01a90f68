/*
 * Declares a writable static object field, null until something assigns it.
 */
namespace DallaRex.PowerShell
{
	internal sealed class DeviceConverter
	{
		internal static object reason;
	}
}
