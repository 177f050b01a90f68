/*
 * Creates an empty StringBuilder with the default capacity of 16 characters.
 */
using System.Text;
namespace DallaRex.PowerShell
{
	internal sealed class PackageEditor
	{
		internal static readonly PackageEditor reason;

		internal static StringBuilder IncreaseReference()
		{
			return new StringBuilder();
		}
	}
}
