namespace DallaRex.PowerShell
{
	internal sealed class DiskScope
	{
		protected internal static readonly DiskScope reason;
	}
}
