/*
 * Declares a writable static MemoryStream field, null until something assigns it.
 */
using System.IO;
namespace DallaRex.PowerShell
{
	internal sealed class ClientType
	{
		internal static MemoryStream reason;
	}
}
