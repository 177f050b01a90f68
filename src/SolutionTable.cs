namespace DallaRex.PowerShell
{
	internal sealed class SolutionTable
	{
		internal static readonly SolutionTable reason;
	}
}
