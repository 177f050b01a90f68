/*
 * Returns the runtime type handle of RoyalCommandTask, the type MenuSerializer converts to.
 */
using RoyalDocumentLibrary;
using System;
namespace DallaRex.PowerShell
{
	internal sealed class XmlFileSerializer
	{
		internal static RuntimeTypeHandle IncreaseReference()
		{
			return typeof(RoyalCommandTask).TypeHandle;
		}
	}
}
