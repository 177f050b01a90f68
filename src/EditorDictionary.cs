/*
 * Returns the runtime type handle of RoyalVMwareConnection through typeof.
 */
using RoyalDocumentLibrary;
using System;
namespace DallaRex.PowerShell
{
	internal sealed class EditorDictionary
	{
		internal static RuntimeTypeHandle IncreaseReference()
		{
			return typeof(RoyalVMwareConnection).TypeHandle;
		}
	}
}
