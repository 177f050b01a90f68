namespace DallaRex.PowerShell
{
	internal sealed class DatabaseHelper
	{
		protected internal static readonly DatabaseHelper reason;
	}
}
