namespace DallaRex.PowerShell
{
	internal sealed class FormOptions
	{
		protected internal static readonly FormOptions reason;
	}
}
