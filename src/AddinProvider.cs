namespace DallaRex.PowerShell
{
	internal sealed class AddinProvider
	{
		internal static object[] IncreaseReference(int reason)
		{
			return new object[reason];
		}
	}
}
