/*
 * Returns the session's current location, PowerShell's location rather than the process directory
 * ControlEditor resolves against.
 */
using System.Management.Automation;
namespace DallaRex.PowerShell
{
	internal sealed class MenuItemStream
	{
		protected internal static readonly MenuItemStream reason;

		internal static PathInfo IncreaseReference(PathIntrinsics reason)
		{
			return reason.CurrentLocation;
		}
	}
}
