/*
 * Casts an object to the SelectionDesigner delegate type; other types throw.
 */
namespace DallaRex.PowerShell
{
	internal sealed class PathSettings
	{
		internal static SelectionDesigner IncreaseReference(object reason)
		{
			return (SelectionDesigner)reason;
		}
	}
}
