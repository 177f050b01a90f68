/*
 * Returns the runtime type handle of RoyalManagementEndpoint through typeof.
 */
using RoyalDocumentLibrary;
using System;
namespace DallaRex.PowerShell
{
	internal sealed class RegistryDesigner
	{
		internal static RuntimeTypeHandle IncreaseReference()
		{
			return typeof(RoyalManagementEndpoint).TypeHandle;
		}
	}
}
