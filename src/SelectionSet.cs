/*
 * Returns a string array's length as a native-sized unsigned integer.
 */
namespace DallaRex.PowerShell
{
	internal sealed class SelectionSet
	{
		internal static nuint IncreaseReference(string[] reason)
		{
			return (uint)reason.Length;
		}
	}
}
