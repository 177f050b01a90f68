namespace DallaRex.PowerShell
{
	internal sealed class PathProvider
	{
		internal static readonly PathProvider reason;
	}
}
