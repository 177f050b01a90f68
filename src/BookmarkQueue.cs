/*
 * Sealed class whose only member is a protected internal static readonly field of its own type,
 * which stays null.
 */
namespace DallaRex.PowerShell
{
	internal sealed class BookmarkQueue
	{
		protected internal static readonly BookmarkQueue reason;
	}
}
