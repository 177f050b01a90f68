namespace DallaRex.PowerShell
{
	internal sealed class MethodProvider
	{
		protected internal static readonly MethodProvider reason;
	}
}
