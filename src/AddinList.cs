/*
 * Returns a RoyalDocument's FullName property; a null document throws NullReferenceException.
 */
using RoyalDocumentLibrary;
namespace DallaRex.PowerShell
{
	internal sealed class AddinList
	{
		protected internal static readonly AddinList reason;

		internal static string IncreaseReference(RoyalDocumentLibrary.RoyalDocument reason)
		{
			return reason.FullName;
		}
	}
}
