namespace DallaRex.PowerShell
{
	internal sealed class ControlDesigner
	{
		internal static readonly ControlDesigner reason;
	}
}
