/*
 * Shared base for the inventory step pages. The constructor fixes the inventory type, sets Title,
 * creates optional Back and Close commands, and loads the booking from the manager. For check-in
 * and check-out inventories, BookingUpdated keeps Booking current or closes the modal when the
 * booking disappears or changes. Close asks for confirmation, cancels the inventory and navigates
 * according to the type.
 */
using System.Threading.Tasks;
using FenteVel.BusinessObject;
using FenteVel.Entities;
using FenteVel.Mobile.Features.KeyCabinet.Resources;
using FenteVel.Mobile.Features.Vehicle.Resources;
using FenteVel.Mobile.Helpers;
using FenteVel.Mobile.Managers;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.ViewModel;
using DaldeZo.Library.Notify;
using Wheeler.Entities;

namespace FenteVel.Mobile.Features.Inventory.Base;

public abstract partial class InventoryPageViewModelBase : PageViewModelBase
{
	/// <summary>
	/// This is captured once, so a later change to the manager's type does not affect Title or
	/// CloseAsync.
	/// </summary>
	private readonly InventoryType? _newInventoryType;
	
	protected InventoryPageViewModelBase(INavigationViewService navigationViewService, IDialogViewService dialogViewService,
		IInventoryManager inventoryManager, CommandMode startCommandMode, InventoryType? inventoryType = null, bool hasBackCommand = true, bool hasCloseCommand = true) 
		: base(startCommandMode, null, true)
	{
		NavigationViewService = navigationViewService;
		DialogViewService = dialogViewService;
		InventoryManager = inventoryManager;
		
		_newInventoryType = inventoryType ?? InventoryManager.NewInventoryType;

		// Types without a case here, such as Manager or null, get an empty title.
		Title = _newInventoryType switch
		{
			InventoryType.CheckIn => Resources.InventoryResources.CheckInTitle,
			InventoryType.CheckOut => Resources.InventoryResources.CheckOutTitle,
			InventoryType.EFleetSubscriber => Resources.InventoryResources.Inventory,
			_ => string.Empty
		};

		if (hasBackCommand)
		{
			BackCommand = CommandFactory.CreateCommand(BackAsync);
		}
		
		if (hasCloseCommand)
		{
			CloseCommand = CommandFactory.CreateCommand(CloseAsync);
		}

		// The override is sealed, so this call from the constructor always runs this class's
		// version, and Booking is set before derived constructors run.
		InitializeOnceInCycle();
	}

	private Booking _booking;
	public Booking Booking
	{
		get => _booking;
		private set
		{
			// When the booking changes, every property that is derived from it is raised.
			if (this.Set(ref _booking, value))
			{
				RaisePropertyChanged(nameof(IsKeyCabinet));
				RaisePropertyChanged(nameof(ShowAccessCode));
				RaisePropertyChanged(nameof(AccessCodeFormattedText));
				RaisePropertyChanged(nameof(Vehicle));
			}
		}
	}
	
	public bool IsBikeInventory => Vehicle.VehicleType == VehicleModelType.Bike;
	
	public bool ShowAccessCode => !string.IsNullOrEmpty(AccessCodeFormattedText);
	
	public string AccessCodeFormattedText
	{
		// A locker code takes priority: a vehicle with LockerCode "A12" gives "<label> : A12".
		// With no locker code, a key-cabinet booking gives the key cabinet label; otherwise the
		// result is null and ShowAccessCode becomes false.
		get => Booking switch
		{
			null => null,
			_ when !string.IsNullOrEmpty(Booking.Vehicle?.LockerCode) => VehicleResources.LockerCode + " : " + Booking.Vehicle.LockerCode,
			_ when Booking.IsKeyCabinet() => KeyCabinetResources.KeyCabinet,
			_ => null
		};
	}
	
	/// <summary>
	/// The value comes from the manager, not from Booking. It is null when the manager is null or
	/// the result is another type.
	/// </summary>
	public FenteVel.BusinessObject.Vehicle Vehicle => InventoryManager?.CurrentInventoryVehicle() as FenteVel.BusinessObject.Vehicle;
	
	protected IDialogViewService DialogViewService { get; }
	
	protected IInventoryManager InventoryManager { get; }
	
	protected INavigationViewService NavigationViewService { get; }

	protected virtual Task BackAsync()
	{
		return NavigationViewService.PopAnyAsync();
	}
	
	protected sealed override void InitializeOnceInCycle()
	{
		Booking = InventoryManager.NewInventoryBooking;
	}

	protected override void RegisterToEvents()
	{
		// Register and Unregister use the same check, so subscriptions stay balanced while its
		// answer does not change.
		if (!InventoryManager.IsCheckInOrCheckOutInventory())
		{
			return;
		}
		
		InventoryManager.BookingUpdated += OnBookingUpdated;
	}

	protected override void UnregisterFromEvents()
	{
		if (!InventoryManager.IsCheckInOrCheckOutInventory())
		{
			return;
		}
		
		InventoryManager.BookingUpdated -= OnBookingUpdated;
	}

	private async Task CloseAsync()
	{
		string description = Resources.InventoryResources.QuitInventoryPopupDescription;

		// A false result leaves the inventory untouched.
		if (!await DialogViewService.ShowPopupAsync<PopupParameter, bool>("Default",
				    new PopupParameter(string.Empty, description, Resources.InventoryResources.QuitButton, Resources.InventoryResources.BackToInventoryButton)))
		{
			return;
		}
		
		// Every type except CheckOut, null included, passes true.
		InventoryManager.CancelNewInventory(_newInventoryType != InventoryType.CheckOut);
		
		// Other types are cancelled with no navigation.
		switch (_newInventoryType)
		{
			case InventoryType.CheckIn:
			case InventoryType.EFleetSubscriber:
				await NavigationViewService.PopModalAsync();
				break;
			case InventoryType.CheckOut:
				await NavigationViewService.PopToAsync("BookingAccess");
				break;
		}
	}
	
	private void OnBookingUpdated()
	{
		Booking updatedBooking = InventoryManager.NewInventoryBooking;

		// Booking 5 updated to booking 7 pops the modal, and an update to 5 just refreshes
		// Booking. A null update outside a key cabinet also pops; inside one, Booking becomes
		// null.
		if ((!IsKeyCabinet && updatedBooking is null) || (Booking is not null && updatedBooking is not null && Booking.Id != updatedBooking.Id))
		{
			// The handler is synchronous, so the pop is not awaited.
			NavigationViewService.PopModalAsync().SafeFireAndForget();
			return;
		}

		Booking = updatedBooking;
	}
}
