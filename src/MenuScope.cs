/*
 * Runs script text in the session through InvokeScript and returns each output object as a
 * PSObject in order; RegistrySettings indexes into that collection.
 */
using System.Collections.ObjectModel;
using System.Management.Automation;
namespace DallaRex.PowerShell
{
	internal sealed class MenuScope
	{
		protected internal static readonly MenuScope reason;

		internal static Collection<PSObject> IncreaseReference(CommandInvocationIntrinsics reason, string previousGenerator)
		{
			return reason.InvokeScript(previousGenerator);
		}
	}
}
