/*
 * Ascending is 1 and Descending 2, so the default value 0 names neither.
 */
namespace DallaRex.PowerShell
{
	public enum RoyalObjectSortDirection
	{
		Ascending = 1,
		Descending
	}
}
