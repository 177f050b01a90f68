/*
 * Concatenates three strings in order; nulls count as empty, so ("a", null, "c") gives "ac".
 */
namespace DallaRex.PowerShell
{
	internal sealed class DeviceInfo
	{
		internal static readonly DeviceInfo reason;

		internal static string IncreaseReference(string reason, string previousGenerator, string childAddress)
		{
			return reason + previousGenerator + childAddress;
		}
	}
}
