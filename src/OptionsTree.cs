/*
 * Returns a FieldInfo array's length as a native-sized unsigned integer.
 */
using System.Reflection;
namespace DallaRex.PowerShell
{
	internal sealed class OptionsTree
	{
		internal static nuint IncreaseReference(FieldInfo[] reason)
		{
			return (uint)reason.Length;
		}
	}
}
