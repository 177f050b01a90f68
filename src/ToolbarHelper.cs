namespace DallaRex.PowerShell
{
	internal sealed class ToolbarHelper
	{
		internal static object IncreaseReference(SetRoyalObjectValueCmdLet reason)
		{
			return reason.Value;
		}
	}
}
