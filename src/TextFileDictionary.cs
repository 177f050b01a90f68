/*
 * Casts an object to ConstructorInfo; other types throw InvalidCastException.
 */
using System.Reflection;
namespace DallaRex.PowerShell
{
	internal sealed class TextFileDictionary
	{
		internal static ConstructorInfo IncreaseReference(object reason)
		{
			return (ConstructorInfo)reason;
		}
	}
}
