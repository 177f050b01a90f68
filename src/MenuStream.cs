/*
 * Returns a reflected member's simple name, without its declaring type.
 */
using System.Reflection;
namespace DallaRex.PowerShell
{
	internal sealed class MenuStream
	{
		protected internal static readonly MenuStream reason;

		internal static string IncreaseReference(MemberInfo reason)
		{
			return reason.Name;
		}
	}
}
