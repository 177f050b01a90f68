using System;

namespace DallaRex.PowerShell
{
	internal sealed class IconLoader : EventArgs
	{
	}
}
