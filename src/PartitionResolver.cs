/*
 * Reads the Process carried by a RoyalEventArgs; FormOptions and QueueTree read its Id and
 * ProcessName.
 */
using System.Diagnostics;
using RoyalDocumentLibrary;
namespace DallaRex.PowerShell
{
	internal sealed class PartitionResolver
	{
		protected internal static readonly PartitionResolver reason;

		internal static Process IncreaseReference(RoyalEventArgs reason)
		{
			return reason.Process;
		}
	}
}
