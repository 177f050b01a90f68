namespace DallaRex.PowerShell
{
	internal sealed class ToolboxToken
	{
		internal static int IncreaseReference(string reason)
		{
			return reason.Length;
		}
	}
}
