namespace DallaRex.PowerShell
{
	internal sealed class LineHelper
	{
		protected internal static readonly LineHelper reason;
	}
}
