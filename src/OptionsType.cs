namespace DallaRex.PowerShell
{
	internal sealed class OptionsType
	{
		internal static readonly OptionsType reason;
	}
}
