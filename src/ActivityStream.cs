/*
 * Lists a method's parameters through reflection; a method with no parameters gives an empty
 * array.
 */
using System.Reflection;
namespace DallaRex.PowerShell
{
	internal sealed class ActivityStream
	{
		protected internal static readonly ActivityStream reason;

		internal static ParameterInfo[] IncreaseReference(MethodInfo reason)
		{
			return reason.GetParameters();
		}
	}
}
