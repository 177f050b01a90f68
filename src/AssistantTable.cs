/*
 * Reads the RoyalBase held in the Object property of a GetRoyalObjectValueCmdLet instance.
 */
using RoyalDocumentLibrary;
namespace DallaRex.PowerShell
{
	internal sealed class AssistantTable
	{
		internal static readonly AssistantTable reason;

		internal static RoyalBase IncreaseReference(GetRoyalObjectValueCmdLet reason)
		{
			return reason.Object;
		}
	}
}
