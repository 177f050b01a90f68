namespace DallaRex.PowerShell
{
	internal sealed class EditorTree
	{
		protected internal static readonly EditorTree reason;
	}
}
