/*
 * Returns the document at a List enumerator's current position; the enumerator is a struct passed
 * by ref, so a copy would not share SelectionInvoker's advances.
 */
using System.Collections.Generic;
using RoyalDocumentLibrary;
namespace DallaRex.PowerShell
{
	internal sealed class DriveHelper
	{
		internal static readonly DriveHelper reason;

		internal static RoyalDocumentLibrary.RoyalDocument IncreaseReference(ref List<RoyalDocumentLibrary.RoyalDocument>.Enumerator reason)
		{
			return reason.Current;
		}
	}
}
