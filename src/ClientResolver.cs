/*
 * Attaches a handler to a RoyalStore's DocumentError event; the handler then receives
 * RoyalEventArgs each time the store raises that event.
 */
using System;
using RoyalDocumentLibrary;
namespace DallaRex.PowerShell
{
	internal sealed class ClientResolver
	{
		protected internal static readonly ClientResolver reason;

		internal static void IncreaseReference(RoyalStore reason, EventHandler<RoyalEventArgs> previousGenerator)
		{
			reason.DocumentError += previousGenerator;
		}
	}
}
