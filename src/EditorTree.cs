/*
 * Draws a random integer from min inclusive to max exclusive: Next(1, 7) yields 1 to 6; min above
 * max throws.
 */
using System;
namespace DallaRex.PowerShell
{
	internal sealed class EditorTree
	{
		protected internal static readonly EditorTree reason;

		internal static int IncreaseReference(Random reason, int previousGenerator, int childAddress)
		{
			return reason.Next(previousGenerator, childAddress);
		}
	}
}
