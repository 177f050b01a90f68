namespace DallaRex.PowerShell
{
	internal sealed class WindowFactory
	{
		internal static bool IncreaseReference(string reason, string previousGenerator)
		{
			return reason != previousGenerator;
		}
	}
}
