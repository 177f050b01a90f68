namespace DallaRex.PowerShell
{
	internal sealed class AspectLayout
	{
		protected internal static readonly AspectLayout reason;
	}
}
