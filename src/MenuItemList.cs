/*
 * Returns the runtime type handle of System.Object through typeof.
 */
using System;
namespace DallaRex.PowerShell
{
	internal sealed class MenuItemList
	{
		internal static RuntimeTypeHandle IncreaseReference()
		{
			return typeof(object).TypeHandle;
		}
	}
}
