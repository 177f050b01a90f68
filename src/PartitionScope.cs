namespace DallaRex.PowerShell
{
	internal sealed class PartitionScope
	{
		internal static readonly PartitionScope reason;
	}
}
