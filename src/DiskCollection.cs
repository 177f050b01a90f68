namespace DallaRex.PowerShell
{
	internal sealed class DiskCollection
	{
		protected internal static readonly DiskCollection reason;
	}
}
