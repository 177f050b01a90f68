/*
 * Converts an object to IDisposable with as, giving null when it is not one.
 */
using System;
namespace DallaRex.PowerShell
{
	internal sealed class SolutionSerializer
	{
		internal static IDisposable IncreaseReference(object reason)
		{
			return reason as IDisposable;
		}
	}
}
