namespace DallaRex.PowerShell
{
	internal sealed class OutlineSite
	{
		protected internal static readonly OutlineSite reason;
	}
}
