/*
 * Sealed class whose only member is a protected internal static readonly field of its own type,
 * which stays null.
 */
namespace DallaRex.PowerShell
{
	internal sealed class RegistryProvider
	{
		protected internal static readonly RegistryProvider reason;
	}
}
