/*
 * Returns the type that declares a reflected member; module-level global members give null.
 */
using System;
using System.Reflection;
namespace DallaRex.PowerShell
{
	internal sealed class ProjectInfo
	{
		protected internal static readonly ProjectInfo reason;

		internal static Type IncreaseReference(MemberInfo reason)
		{
			return reason.DeclaringType;
		}
	}
}
