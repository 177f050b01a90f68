namespace DallaRex.PowerShell
{
	internal sealed class DialogInvoker
	{
		protected internal static readonly DialogInvoker reason;
	}
}
