/*
 * Declares a writable static Type field, null until something assigns it.
 */
using System;
namespace DallaRex.PowerShell
{
	internal sealed class FileQueue
	{
		internal static Type reason;
	}
}
