using System.Text;

namespace DallaRex.PowerShell
{
	internal sealed class SymbolToken
	{
		internal static void IncreaseReference(StringBuilder reason, string previousGenerator)
		{
			reason.AppendLine(previousGenerator);
		}
	}
}
