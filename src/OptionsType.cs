/*
 * Reads the Property string of a GetRoyalObjectValueCmdLet instance.
 */
namespace DallaRex.PowerShell
{
	internal sealed class OptionsType
	{
		internal static readonly OptionsType reason;

		internal static string IncreaseReference(GetRoyalObjectValueCmdLet reason)
		{
			return reason.Property;
		}
	}
}
