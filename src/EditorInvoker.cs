/*
 * Returns the runtime type handle of TemplateType through typeof.
 */
using System;
namespace DallaRex.PowerShell
{
	internal sealed class EditorInvoker
	{
		internal static RuntimeTypeHandle IncreaseReference()
		{
			return typeof(TemplateType).TypeHandle;
		}
	}
}
