/*
 * Returns the runtime type handle of RoyalWindowsEventsConnection through typeof.
 */
using RoyalDocumentLibrary;
using System;
namespace DallaRex.PowerShell
{
	internal sealed class SelectionScope
	{
		internal static RuntimeTypeHandle IncreaseReference()
		{
			return typeof(RoyalWindowsEventsConnection).TypeHandle;
		}
	}
}
