namespace DallaRex.PowerShell
{
	internal sealed class MenuItemStream
	{
		protected internal static readonly MenuItemStream reason;
	}
}
