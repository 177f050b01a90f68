/*
 * Allocates a Type array of the given length with every slot null.
 */
using System;
namespace DallaRex.PowerShell
{
	internal sealed class ResourceList
	{
		internal static Type[] IncreaseReference(int reason)
		{
			return new Type[reason];
		}
	}
}
