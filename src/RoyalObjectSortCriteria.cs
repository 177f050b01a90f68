/*
 * Sort keys: None is 0 through ModifiedDate at 4, then CustomField1 to CustomField10 take 101 to
 * 110.
 */
namespace DallaRex.PowerShell
{
	public enum RoyalObjectSortCriteria
	{
		None,
		Name,
		ObjectType,
		CreationDate,
		ModifiedDate,
		CustomField1 = 101,
		CustomField2,
		CustomField3,
		CustomField4,
		CustomField5,
		CustomField6,
		CustomField7,
		CustomField8,
		CustomField9,
		CustomField10
	}
}
