using System;
using RoyalDocumentLibrary;

namespace DallaRex.PowerShell
{
	internal sealed class TreeNodeAttribute
	{
		internal static void IncreaseReference(RoyalStore reason, EventHandler<RoyalEventArgs> previousGenerator)
		{
			reason.PasswordRequired -= previousGenerator;
		}
	}
}
