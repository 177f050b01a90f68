namespace DallaRex.PowerShell
{
	internal sealed class BitmapType
	{
		protected internal static readonly BitmapType reason;
	}
}
