/*
 * Returns a PropertyInfo array's length as a native-sized unsigned integer.
 */
using System.Reflection;
namespace DallaRex.PowerShell
{
	internal sealed class NetworkLoader
	{
		internal static nuint IncreaseReference(PropertyInfo[] reason)
		{
			return (uint)reason.Length;
		}
	}
}
