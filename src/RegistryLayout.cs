namespace DallaRex.PowerShell
{
	internal sealed class RegistryLayout
	{
		internal static readonly RegistryLayout reason;
	}
}
