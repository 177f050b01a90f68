/*
 * Attaches a handler to a RoyalStore's StatusChanged event; DiskCollection holds the matching
 * detach with the same delegate.
 */
using System;
using RoyalDocumentLibrary;
namespace DallaRex.PowerShell
{
	internal sealed class FileStream
	{
		protected internal static readonly FileStream reason;

		internal static void IncreaseReference(RoyalStore reason, EventHandler<RoyalEventArgs> previousGenerator)
		{
			reason.StatusChanged += previousGenerator;
		}
	}
}
