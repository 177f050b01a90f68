/*
 * Reads a PSCmdlet's SessionState, whose Path intrinsics ConfigFactory reads in turn.
 */
using System.Management.Automation;
namespace DallaRex.PowerShell
{
	internal sealed class DomainToken
	{
		internal static readonly DomainToken reason;

		internal static SessionState IncreaseReference(PSCmdlet reason)
		{
			return reason.SessionState;
		}
	}
}
