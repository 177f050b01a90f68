namespace DallaRex.PowerShell
{
	internal sealed class NetworkEventArgs
	{
		protected internal static readonly NetworkEventArgs reason;
	}
}
