/*
 * Passes a verbose description, a warning and a caption to a cmdlet's ShouldProcess; false, under
 * -WhatIf or a declined prompt, means skip the action.
 */
using System.Management.Automation;
namespace DallaRex.PowerShell
{
	internal sealed class BitmapCollection
	{
		internal static readonly BitmapCollection reason;

		internal static bool IncreaseReference(Cmdlet reason, string previousGenerator, string childAddress, string container)
		{
			return reason.ShouldProcess(previousGenerator, childAddress, container);
		}
	}
}
