/*
 * Upper-cases a string using invariant culture rules; a null argument throws
 * NullReferenceException.
 */
namespace DallaRex.PowerShell
{
	internal sealed class ActionSerializer
	{
		protected internal static readonly ActionSerializer reason;

		internal static string IncreaseReference(string reason)
		{
			return reason.ToUpperInvariant();
		}
	}
}
