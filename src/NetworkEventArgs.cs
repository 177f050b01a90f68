/*
 * Returns a PowerShell provider's name, such as FileSystem for ActivityOptions' result.
 */
using System.Management.Automation;
namespace DallaRex.PowerShell
{
	internal sealed class NetworkEventArgs
	{
		protected internal static readonly NetworkEventArgs reason;

		internal static string IncreaseReference(ProviderInfo reason)
		{
			return reason.Name;
		}
	}
}
