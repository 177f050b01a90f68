/*
 * Declares a writable static Exception field, null until something assigns it.
 */
using System;
namespace DallaRex.PowerShell
{
	internal sealed class CommandToken
	{
		internal static Exception reason;
	}
}
