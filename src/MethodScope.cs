namespace DallaRex.PowerShell
{
	internal sealed class MethodScope
	{
		internal static readonly MethodScope reason;
	}
}
