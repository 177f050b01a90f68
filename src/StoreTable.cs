/*
 * Casts an object to HttpWebRequest; other types throw InvalidCastException.
 */
using System.Net;
namespace DallaRex.PowerShell
{
	internal sealed class StoreTable
	{
		internal static HttpWebRequest IncreaseReference(object reason)
		{
			return (HttpWebRequest)reason;
		}
	}
}
