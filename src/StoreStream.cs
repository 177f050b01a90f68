using System.Reflection;

namespace DallaRex.PowerShell
{
	internal sealed class StoreStream
	{
		internal static string IncreaseReference(ParameterInfo reason)
		{
			return reason.Name;
		}
	}
}
