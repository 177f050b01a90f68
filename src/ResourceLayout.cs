/*
 * Reads the FileName string of an OpenRoyalDocumentCmdLet instance.
 */
namespace DallaRex.PowerShell
{
	internal sealed class ResourceLayout
	{
		internal static readonly ResourceLayout reason;

		internal static string IncreaseReference(OpenRoyalDocumentCmdLet reason)
		{
			return reason.FileName;
		}
	}
}
