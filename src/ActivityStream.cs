namespace DallaRex.PowerShell
{
	internal sealed class ActivityStream
	{
		protected internal static readonly ActivityStream reason;
	}
}
