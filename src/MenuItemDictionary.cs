/*
 * Adds a RoyalBase to a RoyalFolder through AddObject, forwarding the Guid and both booleans in
 * the order given; PcitureContext can supply a fresh Guid.
 */
using System;
using RoyalDocumentLibrary;
namespace DallaRex.PowerShell
{
	internal sealed class MenuItemDictionary
	{
		protected internal static readonly MenuItemDictionary reason;

		internal static void IncreaseReference(RoyalFolder reason, RoyalBase previousGenerator, Guid childAddress, bool container, bool parentFilter)
		{
			reason.AddObject(previousGenerator, childAddress, container, parentFilter);
		}
	}
}
