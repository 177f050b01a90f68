/*
 * Returns a byte array's length as a native-sized unsigned integer.
 */
namespace DallaRex.PowerShell
{
	internal sealed class TextFileConverter
	{
		internal static nuint IncreaseReference(byte[] reason)
		{
			return (uint)reason.Length;
		}
	}
}
