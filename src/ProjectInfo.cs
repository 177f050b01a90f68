namespace DallaRex.PowerShell
{
	internal sealed class ProjectInfo
	{
		protected internal static readonly ProjectInfo reason;
	}
}
