namespace DallaRex.PowerShell
{
	internal sealed class BitmapAttribute
	{
		internal static readonly BitmapAttribute reason;
	}
}
