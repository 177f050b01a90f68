namespace DallaRex.PowerShell
{
	internal sealed class AssistantTable
	{
		internal static readonly AssistantTable reason;
	}
}
