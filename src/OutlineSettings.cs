namespace DallaRex.PowerShell
{
	internal sealed class OutlineSettings
	{
		protected internal static readonly OutlineSettings reason;
	}
}
