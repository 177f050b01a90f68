/*
 * Returns the provider-native form of a PathInfo, a plain file-system path without a provider
 * prefix.
 */
using System.Management.Automation;
namespace DallaRex.PowerShell
{
	internal sealed class EmulatorSerializer
	{
		protected internal static readonly EmulatorSerializer reason;

		internal static string IncreaseReference(PathInfo reason)
		{
			return reason.ProviderPath;
		}
	}
}
