using System.Management.Automation;

namespace DallaRex.PowerShell
{
	internal sealed class StubLayout
	{
		internal static string IncreaseReference(PSObject reason)
		{
			return reason.ToString();
		}
	}
}
