/*
 * Attaches a handler to a RoyalStore's PasswordRequired event; the handler receives RoyalEventArgs
 * each time the store raises it.
 */
using System;
using RoyalDocumentLibrary;
namespace DallaRex.PowerShell
{
	internal sealed class ContextScope
	{
		protected internal static readonly ContextScope reason;

		internal static void IncreaseReference(RoyalStore reason, EventHandler<RoyalEventArgs> previousGenerator)
		{
			reason.PasswordRequired += previousGenerator;
		}
	}
}
