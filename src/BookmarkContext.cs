/*
 * Declares a writable static object array field, null until something assigns it.
 */
namespace DallaRex.PowerShell
{
	internal sealed class BookmarkContext
	{
		internal static object[] reason;
	}
}
