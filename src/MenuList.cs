/*
 * Returns an object's ToString text; a null argument throws NullReferenceException.
 */
namespace DallaRex.PowerShell
{
	internal sealed class MenuList
	{
		protected internal static readonly MenuList reason;

		internal static string IncreaseReference(object reason)
		{
			return reason.ToString();
		}
	}
}
