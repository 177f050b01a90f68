/*
 * Returns an object array's length as a native-sized unsigned integer.
 */
namespace DallaRex.PowerShell
{
	internal sealed class PaneProvider
	{
		internal static nuint IncreaseReference(object[] reason)
		{
			return (uint)reason.Length;
		}
	}
}
