/*
 * Sends one object down the pipeline through a cmdlet's WriteObject; a collection goes out as a
 * single object, not enumerated.
 */
using System.Management.Automation;
namespace DallaRex.PowerShell
{
	internal sealed class OptionsSite
	{
		internal static readonly OptionsSite reason;

		internal static void IncreaseReference(Cmdlet reason, object previousGenerator)
		{
			reason.WriteObject(previousGenerator);
		}
	}
}
