using System;

namespace DallaRex.PowerShell
{
	internal sealed class StubToken
	{
		internal static string IncreaseReference(Type reason)
		{
			return reason.Namespace;
		}
	}
}
