namespace DallaRex.PowerShell
{
	internal sealed class ProcessQueue
	{
		protected internal static readonly ProcessQueue reason;
	}
}
