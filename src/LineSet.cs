/*
 * Returns a char array's length as a native-sized unsigned integer.
 */
namespace DallaRex.PowerShell
{
	internal sealed class LineSet
	{
		internal static nuint IncreaseReference(char[] reason)
		{
			return (uint)reason.Length;
		}
	}
}
