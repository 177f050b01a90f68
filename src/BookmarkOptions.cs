namespace DallaRex.PowerShell
{
	internal sealed class BookmarkOptions
	{
		internal static readonly BookmarkOptions reason;
	}
}
