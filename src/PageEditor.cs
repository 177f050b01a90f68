/*
 * Declares an event-handler delegate taking a sender object and a WindowType argument.
 */
namespace DallaRex.PowerShell
{
	internal delegate void PageEditor(object sender, WindowType e);
}
