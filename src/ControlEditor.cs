namespace DallaRex.PowerShell
{
	internal sealed class ControlEditor
	{
		internal static readonly ControlEditor reason;
	}
}
