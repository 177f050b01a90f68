/*
 * Returns Environment.NewLine: "\r\n" on Windows, "\n" on Unix-like systems.
 */
using System;
namespace DallaRex.PowerShell
{
	internal sealed class BookmarkSet
	{
		internal static readonly BookmarkSet reason;

		internal static string IncreaseReference()
		{
			return Environment.NewLine;
		}
	}
}
