namespace DallaRex.PowerShell
{
	internal sealed class AddinList
	{
		protected internal static readonly AddinList reason;
	}
}
