/*
 * Returns the PowerShell provider that owns a resolved PathInfo, for example FileSystem for a
 * drive path.
 */
using System.Management.Automation;
namespace DallaRex.PowerShell
{
	internal sealed class ActivityOptions
	{
		protected internal static readonly ActivityOptions reason;

		internal static ProviderInfo IncreaseReference(PathInfo reason)
		{
			return reason.Provider;
		}
	}
}
