namespace DallaRex.PowerShell
{
	internal sealed class DriveHelper
	{
		internal static readonly DriveHelper reason;
	}
}
