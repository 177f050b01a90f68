/*
 * Returns the runtime type handle of RoyalTeamViewerConnection through typeof.
 */
using RoyalDocumentLibrary;
using System;
namespace DallaRex.PowerShell
{
	internal sealed class MemoryTable
	{
		internal static RuntimeTypeHandle IncreaseReference()
		{
			return typeof(RoyalTeamViewerConnection).TypeHandle;
		}
	}
}
