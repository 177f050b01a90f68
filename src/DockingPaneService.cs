/*
 * Joins two path parts; if the second is rooted it wins, so ("C:\a", "D:\b") gives "D:\b".
 */
using System.IO;
namespace DallaRex.PowerShell
{
	internal sealed class DockingPaneService
	{
		internal static readonly DockingPaneService reason;

		internal static string IncreaseReference(string reason, string previousGenerator)
		{
			return Path.Combine(reason, previousGenerator);
		}
	}
}
