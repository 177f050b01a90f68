/*
 * Reads the SecureString in an OpenRoyalDocumentCmdLet's Password property, which IconSerializer
 * sets.
 */
using System.Security;
namespace DallaRex.PowerShell
{
	internal sealed class Node
	{
		internal static readonly Node reason;

		internal static SecureString IncreaseReference(OpenRoyalDocumentCmdLet reason)
		{
			return reason.Password;
		}
	}
}
