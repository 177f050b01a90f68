namespace DallaRex.PowerShell
{
	internal sealed class ProjectTree
	{
		protected internal static readonly ProjectTree reason;
	}
}
