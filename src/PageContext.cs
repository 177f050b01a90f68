/*
 * Sealed class whose only member is an internal static readonly field of its own type, which stays
 * null.
 */
namespace DallaRex.PowerShell
{
	internal sealed class PageContext
	{
		internal static readonly PageContext reason;
	}
}
