namespace DallaRex.PowerShell
{
	internal sealed class ConfigFactory
	{
		protected internal static readonly ConfigFactory reason;
	}
}
