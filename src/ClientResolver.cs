namespace DallaRex.PowerShell
{
	internal sealed class ClientResolver
	{
		protected internal static readonly ClientResolver reason;
	}
}
