/*
 * Reads the SecureString in an OpenRoyalDocumentCmdLet's LockdownPassword property.
 */
using System.Security;
namespace DallaRex.PowerShell
{
	internal sealed class PaneFactory
	{
		internal static readonly PaneFactory reason;

		internal static SecureString IncreaseReference(OpenRoyalDocumentCmdLet reason)
		{
			return reason.LockdownPassword;
		}
	}
}
