/*
 * Casts an object to SecureString; other types throw InvalidCastException, and null passes
 * through.
 */
using System.Security;
namespace DallaRex.PowerShell
{
	internal sealed class LineStream
	{
		internal static SecureString IncreaseReference(object reason)
		{
			return (SecureString)reason;
		}
	}
}
