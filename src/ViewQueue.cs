using System;
using RoyalDocumentLibrary;

namespace DallaRex.PowerShell
{
	internal sealed class ViewQueue
	{
		internal static void IncreaseReference(RoyalStore reason, EventHandler<RoyalEventArgs> previousGenerator)
		{
			reason.ConfirmationRequested += previousGenerator;
		}
	}
}
