/*
 * Invokes a ReferenceTree.DatabaseStack delegate with a ReferenceTree.AspectScope value and a
 * native pointer, returning the int the delegate produces.
 */
using System;
namespace DallaRex.PowerShell
{
	internal sealed class PageLayout
	{
		protected internal static readonly PageLayout reason;

		internal static int IncreaseReference(ReferenceTree.DatabaseStack reason, ReferenceTree.AspectScope previousGenerator, IntPtr childAddress)
		{
			return reason(previousGenerator, childAddress);
		}
	}
}
