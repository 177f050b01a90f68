namespace DallaRex.PowerShell
{
	internal sealed class Node
	{
		internal static readonly Node reason;
	}
}
