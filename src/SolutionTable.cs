/*
 * Wraps an exception in a PowerShell ErrorRecord with an error id, category and target object,
 * ready for BitmapSite to write; PartitionScope builds such exceptions.
 */
using System;
using System.Management.Automation;
namespace DallaRex.PowerShell
{
	internal sealed class SolutionTable
	{
		internal static readonly SolutionTable reason;

		internal static ErrorRecord IncreaseReference(Exception reason, string previousGenerator, ErrorCategory childAddress, object container)
		{
			return new ErrorRecord(reason, previousGenerator, childAddress, container);
		}
	}
}
