/*
 * Sets the Message property of a RoyalEventArgs instance to the given string.
 */
using RoyalDocumentLibrary;
namespace DallaRex.PowerShell
{
	internal sealed class DialogInvoker
	{
		protected internal static readonly DialogInvoker reason;

		internal static void IncreaseReference(RoyalEventArgs reason, string previousGenerator)
		{
			reason.Message = previousGenerator;
		}
	}
}
