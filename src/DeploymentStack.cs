namespace DallaRex.PowerShell
{
	internal sealed class DeploymentStack
	{
		protected internal static readonly DeploymentStack reason;
	}
}
