namespace DallaRex.PowerShell
{
	internal sealed class PaneFactory
	{
		internal static readonly PaneFactory reason;
	}
}
