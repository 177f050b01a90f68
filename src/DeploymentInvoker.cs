/*
 * Writes text to the host's user interface through Write, which adds no line break, unlike
 * WriteLine.
 */
using System.Management.Automation.Host;
namespace DallaRex.PowerShell
{
	internal sealed class DeploymentInvoker
	{
		protected internal static readonly DeploymentInvoker reason;

		internal static void IncreaseReference(PSHostUserInterface reason, string previousGenerator)
		{
			reason.Write(previousGenerator);
		}
	}
}
