/*
 * Detaches a handler from a RoyalStore's StatusChanged event, undoing the subscription that
 * FileStream makes.
 */
using System;
using RoyalDocumentLibrary;
namespace DallaRex.PowerShell
{
	internal sealed class DiskCollection
	{
		protected internal static readonly DiskCollection reason;

		internal static void IncreaseReference(RoyalStore reason, EventHandler<RoyalEventArgs> previousGenerator)
		{
			reason.StatusChanged -= previousGenerator;
		}
	}
}
