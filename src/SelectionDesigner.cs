/*
 * Declares an event-handler delegate taking a sender object and a PartitionSet argument.
 */
namespace DallaRex.PowerShell
{
	internal delegate void SelectionDesigner(object sender, PartitionSet e);
}
