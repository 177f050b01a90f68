/*
 * Sets the Cancel flag of a RoyalEventArgs instance to the given boolean.
 */
using RoyalDocumentLibrary;
namespace DallaRex.PowerShell
{
	internal sealed class ImageSerializer
	{
		protected internal static readonly ImageSerializer reason;

		internal static void IncreaseReference(RoyalEventArgs reason, bool previousGenerator)
		{
			reason.Cancel = previousGenerator;
		}
	}
}
