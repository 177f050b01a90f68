/*
 * Casts an object to the ImageOptions delegate type; other types throw.
 */
namespace DallaRex.PowerShell
{
	internal sealed class SolutionProvider
	{
		internal static ImageOptions IncreaseReference(object reason)
		{
			return (ImageOptions)reason;
		}
	}
}
