namespace DallaRex.PowerShell
{
	internal sealed class PackageConverter
	{
		protected internal static readonly PackageConverter reason;
	}
}
