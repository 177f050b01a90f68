namespace DallaRex.PowerShell
{
	internal sealed class OptionsSite
	{
		internal static readonly OptionsSite reason;
	}
}
