namespace DallaRex.PowerShell
{
	public enum DallaRexType
	{
		Open,
		Protected
	}
}
