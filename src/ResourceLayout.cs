namespace DallaRex.PowerShell
{
	internal sealed class ResourceLayout
	{
		internal static readonly ResourceLayout reason;
	}
}
