/*
 * Concatenates two strings in order; the + operator treats a null operand as empty.
 */
namespace DallaRex.PowerShell
{
	internal sealed class AssistantScope
	{
		internal static readonly AssistantScope reason;

		internal static string IncreaseReference(string reason, string previousGenerator)
		{
			return reason + previousGenerator;
		}
	}
}
