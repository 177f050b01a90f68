/*
 * Unwraps a PSObject through BaseObject to the .NET object it wraps, such as items from
 * MenuScope's script output.
 */
using System.Management.Automation;
namespace DallaRex.PowerShell
{
	internal sealed class LineHelper
	{
		protected internal static readonly LineHelper reason;

		internal static object IncreaseReference(PSObject reason)
		{
			return reason.BaseObject;
		}
	}
}
