namespace DallaRex.PowerShell
{
	internal sealed class QueueTree
	{
		protected internal static readonly QueueTree reason;
	}
}
