/*
 * Allocates a RoyalObject array of the given length with every slot null; a negative length throws
 * OverflowException.
 */
using RoyalDocumentLibrary;
namespace DallaRex.PowerShell
{
	internal sealed class IconTable
	{
		internal static RoyalObject[] IncreaseReference(int reason)
		{
			return new RoyalObject[reason];
		}
	}
}
