using System;
using RoyalDocumentLibrary;

namespace DallaRex.PowerShell
{
	internal sealed class ToolbarManager
	{
		internal static void IncreaseReference(RoyalStore reason, EventHandler<RoyalEventArgs> previousGenerator)
		{
			reason.DocumentError -= previousGenerator;
		}
	}
}
