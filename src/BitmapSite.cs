/*
 * Reports a non-terminating error through a cmdlet's WriteError, so pipeline processing continues
 * after the record is written.
 */
using System.Management.Automation;
namespace DallaRex.PowerShell
{
	internal sealed class BitmapSite
	{
		internal static readonly BitmapSite reason;

		internal static void IncreaseReference(Cmdlet reason, ErrorRecord previousGenerator)
		{
			reason.WriteError(previousGenerator);
		}
	}
}
