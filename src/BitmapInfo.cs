namespace DallaRex.PowerShell
{
	internal sealed class BitmapInfo
	{
		internal static readonly BitmapInfo reason;
	}
}
