namespace DallaRex.PowerShell
{
	internal sealed class PackageEditor
	{
		internal static readonly PackageEditor reason;
	}
}
