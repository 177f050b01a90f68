namespace DallaRex.PowerShell
{
	internal sealed class ContextInvoker
	{
		protected internal static readonly ContextInvoker reason;
	}
}
