using System.Threading;

namespace DallaRex.PowerShell
{
	internal sealed class TreeNode
	{
		internal static void IncreaseReference(int reason)
		{
			Thread.Sleep(reason);
		}
	}
}
