namespace DallaRex.PowerShell
{
	internal sealed class MenuList
	{
		protected internal static readonly MenuList reason;
	}
}
