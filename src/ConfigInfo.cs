namespace DallaRex.PowerShell
{
	internal sealed class ConfigInfo
	{
		internal static readonly ConfigInfo reason;
	}
}
