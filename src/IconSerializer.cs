/*
 * Stores a SecureString in an OpenRoyalDocumentCmdLet's Password property, which Node reads back.
 */
using System.Security;
namespace DallaRex.PowerShell
{
	internal sealed class IconSerializer
	{
		internal static readonly IconSerializer reason;

		internal static void IncreaseReference(OpenRoyalDocumentCmdLet reason, SecureString previousGenerator)
		{
			reason.Password = previousGenerator;
		}
	}
}
