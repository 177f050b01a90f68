namespace DallaRex.PowerShell
{
	internal sealed class PageLayout
	{
		protected internal static readonly PageLayout reason;
	}
}
