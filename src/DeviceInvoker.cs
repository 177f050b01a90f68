/*
 * Joins each array element's string form; null elements add nothing.
 */
namespace DallaRex.PowerShell
{
	internal sealed class DeviceInvoker
	{
		internal static readonly DeviceInvoker reason;

		internal static string IncreaseReference(object[] reason)
		{
			return string.Concat(reason);
		}
	}
}
