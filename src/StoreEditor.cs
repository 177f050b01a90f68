/*
 * Returns the runtime type handle of RoyalSecureGateway through typeof.
 */
using RoyalDocumentLibrary;
using System;
namespace DallaRex.PowerShell
{
	internal sealed class StoreEditor
	{
		internal static RuntimeTypeHandle IncreaseReference()
		{
			return typeof(RoyalSecureGateway).TypeHandle;
		}
	}
}
