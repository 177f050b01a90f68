/*
 * Converts an object to IList with as, giving null for other types.
 */
using System.Collections;
namespace DallaRex.PowerShell
{
	internal sealed class WindowService
	{
		internal static IList IncreaseReference(object reason)
		{
			return reason as IList;
		}
	}
}
