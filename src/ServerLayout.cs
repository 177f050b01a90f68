/*
 * Returns the runtime type handle of System.MulticastDelegate through typeof.
 */
using System;
namespace DallaRex.PowerShell
{
	internal sealed class ServerLayout
	{
		internal static RuntimeTypeHandle IncreaseReference()
		{
			return typeof(MulticastDelegate).TypeHandle;
		}
	}
}
