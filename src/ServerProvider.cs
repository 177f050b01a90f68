/*
 * Declares a writable static byte array field, null until something assigns it.
 */
namespace DallaRex.PowerShell
{
	internal sealed class ServerProvider
	{
		internal static byte[] reason;
	}
}
