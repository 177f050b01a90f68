/*
 * Returns the runtime type handle of RoyalAppConnection through typeof.
 */
using RoyalDocumentLibrary;
using System;
namespace DallaRex.PowerShell
{
	internal sealed class PcitureTree
	{
		internal static RuntimeTypeHandle IncreaseReference()
		{
			return typeof(RoyalAppConnection).TypeHandle;
		}
	}
}
