using System;

namespace DallaRex.PowerShell
{
	internal sealed class WindowType : EventArgs
	{
	}
}
