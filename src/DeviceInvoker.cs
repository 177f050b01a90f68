namespace DallaRex.PowerShell
{
	internal sealed class DeviceInvoker
	{
		internal static readonly DeviceInvoker reason;
	}
}
