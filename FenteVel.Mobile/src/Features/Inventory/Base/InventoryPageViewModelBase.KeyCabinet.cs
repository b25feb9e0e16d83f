using FenteVel.Mobile.Helpers;

namespace FenteVel.Mobile.Features.Inventory.Base;

public abstract partial class InventoryPageViewModelBase
{
	/// <summary>
	/// The keys of the inspected booking come from a key cabinet; false without a booking.
	/// </summary>
	public bool IsKeyCabinet => Booking.IsKeyCabinet();
}
