/*
 * Detaches a handler from a RoyalStore's ConfirmationRequested event through the -= operator,
 * passing the delegate it is given.
 */
using System;
using RoyalDocumentLibrary;
namespace DallaRex.PowerShell
{
	internal sealed class DiskSettings
	{
		protected internal static readonly DiskSettings reason;

		internal static void IncreaseReference(RoyalStore reason, EventHandler<RoyalEventArgs> previousGenerator)
		{
			reason.ConfirmationRequested -= previousGenerator;
		}
	}
}
