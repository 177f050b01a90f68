/*
 * Reads a RoyalDocument's IsLocked flag; MethodProvider holds the Unlock call on the same type.
 */
using RoyalDocumentLibrary;
namespace DallaRex.PowerShell
{
	internal sealed class ProjectTree
	{
		protected internal static readonly ProjectTree reason;

		internal static bool IncreaseReference(RoyalDocumentLibrary.RoyalDocument reason)
		{
			return reason.IsLocked;
		}
	}
}
