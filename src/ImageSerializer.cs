namespace DallaRex.PowerShell
{
	internal sealed class ImageSerializer
	{
		protected internal static readonly ImageSerializer reason;
	}
}
