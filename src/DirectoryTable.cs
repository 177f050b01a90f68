namespace DallaRex.PowerShell
{
	internal sealed class DirectoryTable
	{
		internal static readonly DirectoryTable reason;
	}
}
