/*
 * Sealed class whose only member is a protected internal static readonly field of its own type,
 * which stays null.
 */
namespace DallaRex.PowerShell
{
	internal sealed class DomainSite
	{
		protected internal static readonly DomainSite reason;
	}
}
