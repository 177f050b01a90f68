namespace DallaRex.PowerShell
{
	internal sealed class IconSerializer
	{
		internal static readonly IconSerializer reason;
	}
}
