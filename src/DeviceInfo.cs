namespace DallaRex.PowerShell
{
	internal sealed class DeviceInfo
	{
		internal static readonly DeviceInfo reason;
	}
}
