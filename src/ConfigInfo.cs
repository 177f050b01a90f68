/*
 * Reads a PSCmdlet's InvokeCommand intrinsics, which MenuScope uses to run script text in the
 * session.
 */
using System.Management.Automation;
namespace DallaRex.PowerShell
{
	internal sealed class ConfigInfo
	{
		internal static readonly ConfigInfo reason;

		internal static CommandInvocationIntrinsics IncreaseReference(PSCmdlet reason)
		{
			return reason.InvokeCommand;
		}
	}
}
