namespace DallaRex.PowerShell
{
	internal sealed class BitmapService
	{
		protected internal static readonly BitmapService reason;
	}
}
