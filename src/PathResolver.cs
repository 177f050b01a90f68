/*
 * Converts an object to Exception with as, giving null for other types.
 */
using System;
namespace DallaRex.PowerShell
{
	internal sealed class PathResolver
	{
		internal static Exception IncreaseReference(object reason)
		{
			return reason as Exception;
		}
	}
}
