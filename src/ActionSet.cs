namespace DallaRex.PowerShell
{
	internal sealed class ActionSet
	{
		protected internal static readonly ActionSet reason;
	}
}
