namespace DallaRex.PowerShell
{
	internal sealed class TreeNodeResolver
	{
		internal static int IncreaseReference(ReferenceTree.StubQueue reason)
		{
			return reason();
		}
	}
}
