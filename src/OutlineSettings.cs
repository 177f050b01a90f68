/*
 * Sets a named property on a RoyalBase through SetPropertyValue, passing the value as an object,
 * and returns the boolean that call reports.
 */
using RoyalDocumentLibrary;
namespace DallaRex.PowerShell
{
	internal sealed class OutlineSettings
	{
		protected internal static readonly OutlineSettings reason;

		internal static bool IncreaseReference(RoyalBase reason, string previousGenerator, object childAddress)
		{
			return reason.SetPropertyValue(previousGenerator, childAddress);
		}
	}
}
