using System.Text;

namespace DallaRex.PowerShell
{
	internal sealed class SymbolSite
	{
		internal static void IncreaseReference(StringBuilder reason, string previousGenerator)
		{
			reason.Append(previousGenerator);
		}
	}
}
