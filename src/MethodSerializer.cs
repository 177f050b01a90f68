using System.Security;

namespace DallaRex.PowerShell
{
	internal sealed class MethodSerializer
	{
		internal static string ListSymbol(SecureString reason)
		{
			return reason.ToInsecureString();
		}
	}
}
