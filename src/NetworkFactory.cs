/*
 * Sealed class whose only member is a protected internal static readonly field of its own type,
 * which stays null.
 */
namespace DallaRex.PowerShell
{
	internal sealed class NetworkFactory
	{
		protected internal static readonly NetworkFactory reason;
	}
}
