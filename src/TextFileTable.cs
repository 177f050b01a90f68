using System;

namespace DallaRex.PowerShell
{
	internal sealed class TextFileTable
	{
		internal static int IncreaseReference(ReferenceTree.TemplateSettings reason, IntPtr previousGenerator, ref int childAddress)
		{
			return reason(previousGenerator, ref childAddress);
		}
	}
}
