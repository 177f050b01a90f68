/*
 * Gets a struct enumerator over a RoyalDocument list; callers keep it in one variable and pass it
 * by ref to SelectionInvoker and DriveHelper.
 */
using System.Collections.Generic;
using RoyalDocumentLibrary;
namespace DallaRex.PowerShell
{
	internal sealed class PackageConverter
	{
		protected internal static readonly PackageConverter reason;

		internal static List<RoyalDocumentLibrary.RoyalDocument>.Enumerator IncreaseReference(List<RoyalDocumentLibrary.RoyalDocument> reason)
		{
			return reason.GetEnumerator();
		}
	}
}
