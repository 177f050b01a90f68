/*
 * Returns a Type array's length as a native-sized unsigned integer.
 */
using System;
namespace DallaRex.PowerShell
{
	internal sealed class RegistryConverter
	{
		internal static nuint IncreaseReference(Type[] reason)
		{
			return (uint)reason.Length;
		}
	}
}
