/*
 * Returns an object's ToString text; a null argument throws NullReferenceException.
 */
namespace DallaRex.PowerShell
{
	internal sealed class DiskScope
	{
		protected internal static readonly DiskScope reason;

		internal static string IncreaseReference(object reason)
		{
			return reason.ToString();
		}
	}
}
