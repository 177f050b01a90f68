namespace DallaRex.PowerShell
{
	internal sealed class DomainSettings
	{
		protected internal static readonly DomainSettings reason;
	}
}
