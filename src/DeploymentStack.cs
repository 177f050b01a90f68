/*
 * Reports whether a reflected method is generic; DomainSettings reads that method's type
 * arguments.
 */
using System.Reflection;
namespace DallaRex.PowerShell
{
	internal sealed class DeploymentStack
	{
		protected internal static readonly DeploymentStack reason;

		internal static bool IncreaseReference(MethodInfo reason)
		{
			return reason.IsGenericMethod;
		}
	}
}
