/*
 * Converts a SwitchParameter to bool: false when omitted or given as :$false.
 */
using System.Management.Automation;
namespace DallaRex.PowerShell
{
	internal sealed class PaneInfo
	{
		internal static readonly PaneInfo reason;

		internal static bool IncreaseReference(SwitchParameter reason)
		{
			return reason.IsPresent;
		}
	}
}
