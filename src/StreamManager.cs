using System.Text;

namespace DallaRex.PowerShell
{
	internal sealed class StreamManager
	{
		internal static StringBuilder IncreaseReference(int reason)
		{
			return new StringBuilder(reason);
		}
	}
}
