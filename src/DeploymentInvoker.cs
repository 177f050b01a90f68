namespace DallaRex.PowerShell
{
	internal sealed class DeploymentInvoker
	{
		protected internal static readonly DeploymentInvoker reason;
	}
}
