namespace DallaRex.PowerShell
{
	internal sealed class RegistrySettings
	{
		protected internal static readonly RegistrySettings reason;
	}
}
