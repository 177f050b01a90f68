/*
 * Returns an Assembly array's length as a native-sized unsigned integer.
 */
using System.Reflection;
namespace DallaRex.PowerShell
{
	internal sealed class NodeInfo
	{
		internal static nuint IncreaseReference(Assembly[] reason)
		{
			return (uint)reason.Length;
		}
	}
}
