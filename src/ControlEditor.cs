/*
 * Makes a path absolute against the process's current directory, which can differ from
 * PowerShell's location.
 */
using System.IO;
namespace DallaRex.PowerShell
{
	internal sealed class ControlEditor
	{
		internal static readonly ControlEditor reason;

		internal static string IncreaseReference(string reason)
		{
			return Path.GetFullPath(reason);
		}
	}
}
