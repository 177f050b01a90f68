namespace DallaRex.PowerShell
{
	internal sealed class AssistantScope
	{
		internal static readonly AssistantScope reason;
	}
}
