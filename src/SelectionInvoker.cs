namespace DallaRex.PowerShell
{
	internal sealed class SelectionInvoker
	{
		internal static readonly SelectionInvoker reason;
	}
}
