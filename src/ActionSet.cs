/*
 * Reads a PowerShell host's UI property, the PSHostUserInterface that DeploymentInvoker writes
 * text through.
 */
using System.Management.Automation.Host;
namespace DallaRex.PowerShell
{
	internal sealed class ActionSet
	{
		protected internal static readonly ActionSet reason;

		internal static PSHostUserInterface IncreaseReference(PSHost reason)
		{
			return reason.UI;
		}
	}
}
