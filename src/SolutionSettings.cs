/*
 * Reports whether a path is rooted: "C:\x" and "\x" are, "x\y" is not.
 */
using System.IO;
namespace DallaRex.PowerShell
{
	internal sealed class SolutionSettings
	{
		internal static readonly SolutionSettings reason;

		internal static bool IncreaseReference(string reason)
		{
			return Path.IsPathRooted(reason);
		}
	}
}
