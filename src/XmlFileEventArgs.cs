/*
 * Returns the runtime type handle of RoyalKeySequenceTask through typeof.
 */
using RoyalDocumentLibrary;
using System;
namespace DallaRex.PowerShell
{
	internal sealed class XmlFileEventArgs
	{
		internal static RuntimeTypeHandle IncreaseReference()
		{
			return typeof(RoyalKeySequenceTask).TypeHandle;
		}
	}
}
