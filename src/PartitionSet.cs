using System;

namespace DallaRex.PowerShell
{
	internal sealed class PartitionSet : EventArgs
	{
	}
}
