/*
 * Reads the Force switch of a CloseRoyalDocumentCmdLet; PaneInfo turns such a switch into a bool.
 */
using System.Management.Automation;
namespace DallaRex.PowerShell
{
	internal sealed class ProcessType
	{
		internal static readonly ProcessType reason;

		internal static SwitchParameter IncreaseReference(CloseRoyalDocumentCmdLet reason)
		{
			return reason.Force;
		}
	}
}
