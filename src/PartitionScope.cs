/*
 * Builds a plain Exception carrying the given message without throwing it.
 */
using System;
namespace DallaRex.PowerShell
{
	internal sealed class PartitionScope
	{
		internal static readonly PartitionScope reason;

		internal static Exception IncreaseReference(string reason)
		{
			return new Exception(reason);
		}
	}
}
