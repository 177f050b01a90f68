namespace DallaRex.PowerShell
{
	internal sealed class MenuItemDictionary
	{
		protected internal static readonly MenuItemDictionary reason;
	}
}
