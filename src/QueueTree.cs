/*
 * Two overloads read a name, one from a RoyalBase and one the process name of a Process; the
 * argument's compile-time type picks which runs.
 */
using System.Diagnostics;
using RoyalDocumentLibrary;
namespace DallaRex.PowerShell
{
	internal sealed class QueueTree
	{
		protected internal static readonly QueueTree reason;

		internal static string IncreaseReference(RoyalBase reason)
		{
			return reason.Name;
		}

		internal static string IncreaseReference(Process reason)
		{
			return reason.ProcessName;
		}
	}
}
