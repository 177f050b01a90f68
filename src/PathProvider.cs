/*
 * Emits a warning through a cmdlet's WriteWarning; $WarningPreference decides whether it is shown.
 */
using System.Management.Automation;
namespace DallaRex.PowerShell
{
	internal sealed class PathProvider
	{
		internal static readonly PathProvider reason;

		internal static void IncreaseReference(Cmdlet reason, string previousGenerator)
		{
			reason.WriteWarning(previousGenerator);
		}
	}
}
