using System.Diagnostics;

namespace DallaRex.PowerShell
{
	internal sealed class ToolbarStack
	{
		internal static bool IncreaseReference()
		{
			return Debugger.IsAttached;
		}
	}
}
