namespace DallaRex.PowerShell
{
	internal sealed class MenuItemQueue
	{
		protected internal static readonly MenuItemQueue reason;
	}
}
