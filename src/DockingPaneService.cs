namespace DallaRex.PowerShell
{
	internal sealed class DockingPaneService
	{
		internal static readonly DockingPaneService reason;
	}
}
