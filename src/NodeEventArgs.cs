/*
 * Returns a ParameterInfo array's length as a native-sized unsigned integer.
 */
using System.Reflection;
namespace DallaRex.PowerShell
{
	internal sealed class NodeEventArgs
	{
		internal static nuint IncreaseReference(ParameterInfo[] reason)
		{
			return (uint)reason.Length;
		}
	}
}
