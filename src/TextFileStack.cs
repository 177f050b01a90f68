using RoyalDocumentLibrary;

namespace DallaRex.PowerShell
{
	internal sealed class TextFileStack
	{
		internal static RoyalBase IncreaseReference(SetRoyalObjectValueCmdLet reason)
		{
			return reason.Object;
		}
	}
}
