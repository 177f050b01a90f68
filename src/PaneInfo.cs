namespace DallaRex.PowerShell
{
	internal sealed class PaneInfo
	{
		internal static readonly PaneInfo reason;
	}
}
