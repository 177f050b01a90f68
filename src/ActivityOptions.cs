namespace DallaRex.PowerShell
{
	internal sealed class ActivityOptions
	{
		protected internal static readonly ActivityOptions reason;
	}
}
