namespace DallaRex.PowerShell
{
	internal sealed class ActionSerializer
	{
		protected internal static readonly ActionSerializer reason;
	}
}
