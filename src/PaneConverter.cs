/*
 * Casts an object to MethodInfo, throwing InvalidCastException for other types.
 */
using System.Reflection;
namespace DallaRex.PowerShell
{
	internal sealed class PaneConverter
	{
		internal static MethodInfo IncreaseReference(object reason)
		{
			return (MethodInfo)reason;
		}
	}
}
