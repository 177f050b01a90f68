/*
 * Returns the runtime type handle of RoyalWebConnection through typeof.
 */
using RoyalDocumentLibrary;
using System;
namespace DallaRex.PowerShell
{
	internal sealed class StoreResolver
	{
		internal static RuntimeTypeHandle IncreaseReference()
		{
			return typeof(RoyalWebConnection).TypeHandle;
		}
	}
}
