/*
 * Returns the runtime type handle of RoyalVNCConnection through typeof.
 */
using RoyalDocumentLibrary;
using System;
namespace DallaRex.PowerShell
{
	internal sealed class PackageEventArgs
	{
		internal static RuntimeTypeHandle IncreaseReference()
		{
			return typeof(RoyalVNCConnection).TypeHandle;
		}
	}
}
