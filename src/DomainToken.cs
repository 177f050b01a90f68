namespace DallaRex.PowerShell
{
	internal sealed class DomainToken
	{
		internal static readonly DomainToken reason;
	}
}
