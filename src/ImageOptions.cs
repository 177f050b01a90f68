/*
 * Declares an event-handler delegate taking a sender object and an IconLoader argument.
 */
namespace DallaRex.PowerShell
{
	internal delegate void ImageOptions(object sender, IconLoader e);
}
