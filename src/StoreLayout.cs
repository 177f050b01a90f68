/*
 * Returns the runtime type handle of RoyalTerminalServicesConnection through typeof.
 */
using RoyalDocumentLibrary;
using System;
namespace DallaRex.PowerShell
{
	internal sealed class StoreLayout
	{
		internal static RuntimeTypeHandle IncreaseReference()
		{
			return typeof(RoyalTerminalServicesConnection).TypeHandle;
		}
	}
}
