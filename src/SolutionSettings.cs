namespace DallaRex.PowerShell
{
	internal sealed class SolutionSettings
	{
		internal static readonly SolutionSettings reason;
	}
}
