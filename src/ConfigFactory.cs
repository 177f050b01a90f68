/*
 * Reads a SessionState's Path intrinsics; MenuItemStream reads the current location from the
 * result.
 */
using System.Management.Automation;
namespace DallaRex.PowerShell
{
	internal sealed class ConfigFactory
	{
		protected internal static readonly ConfigFactory reason;

		internal static PathIntrinsics IncreaseReference(SessionState reason)
		{
			return reason.Path;
		}
	}
}
