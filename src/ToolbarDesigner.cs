namespace DallaRex.PowerShell
{
	internal sealed class ToolbarDesigner
	{
		internal static bool IncreaseReference(string reason, string previousGenerator)
		{
			return reason == previousGenerator;
		}
	}
}
