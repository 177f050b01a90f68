/*
 * Returns a reflected parameter's declared type; for a ref or out parameter this is a by-reference
 * type.
 */
using System;
using System.Reflection;
namespace DallaRex.PowerShell
{
	internal sealed class ContextInvoker
	{
		protected internal static readonly ContextInvoker reason;

		internal static Type IncreaseReference(ParameterInfo reason)
		{
			return reason.ParameterType;
		}
	}
}
