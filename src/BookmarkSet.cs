namespace DallaRex.PowerShell
{
	internal sealed class BookmarkSet
	{
		internal static readonly BookmarkSet reason;
	}
}
