using System;

namespace DallaRex.PowerShell
{
	internal sealed class XmlFileLayout
	{
		internal static bool IncreaseReference(IntPtr reason, IntPtr previousGenerator)
		{
			return reason != previousGenerator;
		}
	}
}
