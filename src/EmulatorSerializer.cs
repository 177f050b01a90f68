namespace DallaRex.PowerShell
{
	internal sealed class EmulatorSerializer
	{
		protected internal static readonly EmulatorSerializer reason;
	}
}
