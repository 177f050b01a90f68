namespace DallaRex.PowerShell
{
	internal sealed class ContextEditor
	{
		internal static readonly ContextEditor reason;
	}
}
