/*
 * Declares an event-handler delegate taking a sender object and a ClientContext argument.
 */
namespace DallaRex.PowerShell
{
	internal delegate void PcitureAttribute(object sender, ClientContext e);
}
