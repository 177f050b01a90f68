namespace DallaRex.PowerShell
{
	internal sealed class BookmarkLoader
	{
		internal static readonly BookmarkLoader reason;
	}
}
