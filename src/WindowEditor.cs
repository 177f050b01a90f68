namespace DallaRex.PowerShell
{
	internal delegate void WindowEditor(object sender, WindowType e);
}
