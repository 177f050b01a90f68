namespace DallaRex.PowerShell
{
	internal sealed class DiskOptions
	{
		internal static readonly DiskOptions reason;
	}
}
