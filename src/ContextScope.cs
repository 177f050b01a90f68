namespace DallaRex.PowerShell
{
	internal sealed class ContextScope
	{
		protected internal static readonly ContextScope reason;
	}
}
