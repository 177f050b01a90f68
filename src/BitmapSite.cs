namespace DallaRex.PowerShell
{
	internal sealed class BitmapSite
	{
		internal static readonly BitmapSite reason;
	}
}
