namespace DallaRex.PowerShell
{
	internal sealed class ProcessType
	{
		internal static readonly ProcessType reason;
	}
}
