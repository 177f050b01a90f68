/*
 * Creates a Random seeded with the given int, so equal seeds repeat one sequence.
 */
using System;
namespace DallaRex.PowerShell
{
	internal sealed class RegistryLayout
	{
		internal static readonly RegistryLayout reason;

		internal static Random IncreaseReference(int reason)
		{
			return new Random(reason);
		}
	}
}
