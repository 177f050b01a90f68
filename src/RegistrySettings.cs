/*
 * Indexes a PSObject collection such as MenuScope's script output; an index outside 0 to Count-1
 * throws ArgumentOutOfRangeException.
 */
using System.Collections.ObjectModel;
using System.Management.Automation;
namespace DallaRex.PowerShell
{
	internal sealed class RegistrySettings
	{
		protected internal static readonly RegistrySettings reason;

		internal static PSObject IncreaseReference(Collection<PSObject> reason, int previousGenerator)
		{
			return reason[previousGenerator];
		}
	}
}
