/*
 * Public enum of two document modes: OverWrite is 1, Merge follows as 2.
 */
namespace DallaRex.PowerShell
{
	public enum RoyalDocumentType
	{
		OverWrite = 1,
		Merge
	}
}
