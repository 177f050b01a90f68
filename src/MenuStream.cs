namespace DallaRex.PowerShell
{
	internal sealed class MenuStream
	{
		protected internal static readonly MenuStream reason;
	}
}
