/*
 * Returns the runtime type handle of RoyalFolder through typeof.
 */
using RoyalDocumentLibrary;
using System;
namespace DallaRex.PowerShell
{
	internal sealed class MenuItemTable
	{
		internal static RuntimeTypeHandle IncreaseReference()
		{
			return typeof(RoyalFolder).TypeHandle;
		}
	}
}
