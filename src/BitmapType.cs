/*
 * Reads the Documents property of a RoyalStore, a List of RoyalDocument objects that
 * PackageConverter can enumerate.
 */
using System.Collections.Generic;
using RoyalDocumentLibrary;
namespace DallaRex.PowerShell
{
	internal sealed class BitmapType
	{
		protected internal static readonly BitmapType reason;

		internal static List<RoyalDocumentLibrary.RoyalDocument> IncreaseReference(RoyalStore reason)
		{
			return reason.Documents;
		}
	}
}
