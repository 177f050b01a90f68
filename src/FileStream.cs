namespace DallaRex.PowerShell
{
	internal sealed class FileStream
	{
		protected internal static readonly FileStream reason;
	}
}
