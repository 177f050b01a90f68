/*
 * Public enum of Royal object kinds numbered from 1, each member one above the last: RoyalFolder
 * is 2, RoyalCommandTask 16, RoyalVMwareConnection 20, and 0 matches none.
 */
namespace DallaRex.PowerShell
{
	public enum RoyalObjectType
	{
		RoyalCredential = 1,
		RoyalFolder,
		RoyalRDSConnection,
		RoyalWebConnection,
		RoyalAppConnection,
		RoyalHyperVConnection,
		RoyalManagementEndpoint,
		RoyalPerformanceConnection,
		RoyalSSHConnection,
		RoyalTerminalServicesConnection,
		RoyalVNCConnection,
		RoyalWindowsEventsConnection,
		RoyalWindowsProcessesConnection,
		RoyalWindowsServicesConnection,
		RoyalKeySequenceTask,
		RoyalCommandTask,
		RoyalSecureGateway,
		RoyalTeamViewerConnection,
		RoyalPowerShellConnection,
		RoyalVMwareConnection
	}
}
