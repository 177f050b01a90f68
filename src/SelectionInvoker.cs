/*
 * Advances a List enumerator passed by ref and reports whether a document remains; changing the
 * list after enumeration began makes it throw.
 */
using System.Collections.Generic;
using RoyalDocumentLibrary;
namespace DallaRex.PowerShell
{
	internal sealed class SelectionInvoker
	{
		internal static readonly SelectionInvoker reason;

		internal static bool IncreaseReference(ref List<RoyalDocumentLibrary.RoyalDocument>.Enumerator reason)
		{
			return reason.MoveNext();
		}
	}
}
