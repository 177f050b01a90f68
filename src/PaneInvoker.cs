namespace DallaRex.PowerShell
{
	internal sealed class PaneInvoker
	{
		internal static readonly PaneInvoker reason;
	}
}
