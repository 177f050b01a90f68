namespace DallaRex.PowerShell
{
	internal sealed class PcitureContext
	{
		internal static readonly PcitureContext reason;
	}
}
