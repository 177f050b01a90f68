namespace DallaRex.PowerShell
{
	internal sealed class PartitionResolver
	{
		protected internal static readonly PartitionResolver reason;
	}
}
