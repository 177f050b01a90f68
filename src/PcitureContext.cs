/*
 * Creates a new random Guid on every call.
 */
using System;
namespace DallaRex.PowerShell
{
	internal sealed class PcitureContext
	{
		internal static readonly PcitureContext reason;

		internal static Guid IncreaseReference()
		{
			return Guid.NewGuid();
		}
	}
}
