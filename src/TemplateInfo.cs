using System.Management.Automation;
using System.Management.Automation.Host;

namespace DallaRex.PowerShell
{
	internal sealed class TemplateInfo
	{
		internal static PSHost IncreaseReference(PSCmdlet reason)
		{
			return reason.Host;
		}
	}
}
