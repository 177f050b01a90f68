/*
 * Returns a method's generic type arguments, or an empty array when the method is not generic.
 */
using System;
using System.Reflection;
namespace DallaRex.PowerShell
{
	internal sealed class DomainSettings
	{
		protected internal static readonly DomainSettings reason;

		internal static Type[] IncreaseReference(MethodInfo reason)
		{
			return reason.GetGenericArguments();
		}
	}
}
