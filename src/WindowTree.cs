/*
 * Casts an object to WindowEditor; other types throw InvalidCastException.
 */
namespace DallaRex.PowerShell
{
	internal sealed class WindowTree
	{
		internal static WindowEditor IncreaseReference(object reason)
		{
			return (WindowEditor)reason;
		}
	}
}
