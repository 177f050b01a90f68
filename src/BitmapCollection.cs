namespace DallaRex.PowerShell
{
	internal sealed class BitmapCollection
	{
		internal static readonly BitmapCollection reason;
	}
}
