namespace DallaRex.PowerShell
{
	internal sealed class MenuScope
	{
		protected internal static readonly MenuScope reason;
	}
}
