namespace DallaRex.PowerShell
{
	internal sealed class DiskSettings
	{
		protected internal static readonly DiskSettings reason;
	}
}
