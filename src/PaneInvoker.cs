/*
 * Reads the Property string of a SetRoyalObjectValueCmdLet instance.
 */
namespace DallaRex.PowerShell
{
	internal sealed class PaneInvoker
	{
		internal static readonly PaneInvoker reason;

		internal static string IncreaseReference(SetRoyalObjectValueCmdLet reason)
		{
			return reason.Property;
		}
	}
}
