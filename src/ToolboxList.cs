using System.Management.Automation;

namespace DallaRex.PowerShell
{
	internal sealed class ToolboxList
	{
		internal static bool IncreaseReference(Cmdlet reason, string previousGenerator, string childAddress)
		{
			return reason.ShouldContinue(previousGenerator, childAddress);
		}
	}
}
