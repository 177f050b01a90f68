using System.Management.Automation;

namespace DallaRex.PowerShell
{
	internal sealed class ToolbarStream
	{
		internal static SwitchParameter IncreaseReference(OpenRoyalDocumentCmdLet reason)
		{
			return reason.Interactive;
		}
	}
}
