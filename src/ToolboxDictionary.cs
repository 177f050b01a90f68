/*
 * Allocates a byte array of the given length, every byte zero.
 */
namespace DallaRex.PowerShell
{
	internal sealed class ToolboxDictionary
	{
		internal static byte[] IncreaseReference(int reason)
		{
			return new byte[reason];
		}
	}
}
