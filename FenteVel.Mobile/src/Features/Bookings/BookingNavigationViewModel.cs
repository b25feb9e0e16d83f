/*
 * Decides where tapping a booking leads. Non-imminent bookings always open the booking details
 * page. Imminent ones go through a chain of checks: a confirmed key-cabinet booking gets a
 * start-instruction popup with its PIN. Other confirmed, non-lockable bookings either get a
 * virtual-key vehicle update or go to the details page. An inventory check then chooses between a
 * key-cabinet stop popup, the vehicle access page, or starting the check-in inventory. The class
 * holds only its injected services and keeps no state between calls.
 */
using FenteVel.BusinessObject;
using FenteVel.Entities;
using FenteVel.Mobile.Control.Page;
using FenteVel.Mobile.Features.Bookings.Resources;
using FenteVel.Mobile.Features.KeyCabinet;
using FenteVel.Mobile.Features.KeyCabinet.Resources;
using FenteVel.Mobile.Managers;
using FenteVel.Mobile.Managers.VirtualKey;
using FenteVel.Mobile.Model;
using FenteVel.Mobile.Helpers;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Device;
using DaldeZo.Library.Mobile.Manager;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.NewViewModel;
using System;
using System.Threading.Tasks;

namespace FenteVel.Mobile.Features.Bookings;

public class BookingNavigationViewModel : ViewModelBase
{
    #region Fields
    private readonly BookingsManager _bookingsManager;
    private readonly IInventoryManager _inventoryManager;
    private readonly IDialogViewService _dialogViewService;
    private readonly INavigationViewService _navigationViewService;
    private readonly IPreferencesDeviceService _preferencesDeviceService;
    private readonly ICustomerManager _customerManager;
    #endregion

    #region Constructor
    public BookingNavigationViewModel(BookingsManager bookingsManager,
                                      IInventoryManager inventoryManager,
                                      IDialogViewService dialogViewService,
                                      INavigationViewService navigationViewService,
                                      IPreferencesDeviceService preferencesDeviceService,
                                      ICustomerManager customerManager)
        : base(CommandMode.Block)
    {
        _bookingsManager = bookingsManager;
        _inventoryManager = inventoryManager;
        _dialogViewService = dialogViewService;
        _navigationViewService = navigationViewService;
        _preferencesDeviceService = preferencesDeviceService;
        _customerManager = customerManager;
    }
    #endregion

    #region Methods
    public async Task NavigateToBookingAsync(Booking booking)
    {
        // Non-imminent bookings skip all checks and land in the else branch.
        if (booking.IsImminent())
        {
            // Key-cabinet bookings in any status other than confirmed fall through to the else
            // branch and can reach the inventory check.
            if (booking.IsKeyCabinet() && booking.Status == BookingStatus.Confirmed)
            {
                KeyCabinetStartInstructionPopupParameter popupCode = new KeyCabinetStartInstructionPopupParameter(
                    booking.PinCode,
                    KeyCabinetResources.KeyCabinetStartBookingInstructionMessage);
                await _dialogViewService.ShowPopupAsync(nameof(DialogViewType.KeyCabinetStartInstruction), popupCode);
            }
            else
            {
                // Non-confirmed bookings and Car_Lockable vehicles skip this block and go straight
                // to the inventory check.
                if (booking.Status == BookingStatus.Confirmed && booking.Vehicle.HousingType != TalraLor.Entities.HousingTypeEntityEnum.Car_Lockable)
                {
                    // All four conditions must hold for the virtual-key path; otherwise, for
                    // example with an unconnected car, the else branch opens the details page and
                    // returns without any inventory step.
                    if (booking.Vehicle.IsConnected && booking.Vehicle.HousingType == TalraLor.Entities.HousingTypeEntityEnum.Car
                        && !booking.IsManagerValidationRequired && _customerManager.State.Value.VirtualKeyEnabled)
                    {
                        BottomPopupParameter updatingBookingParam = new BottomPopupParameter(
                            BookingsResources.VirtualKeyConfiguration_Title,
                            BookingsResources.VirtualKeyConfiguration_Description,
                            MessageType.Normal);
                        // The bottom popup stays open while the update runs and is closed once the
                        // update returns.
                        await _dialogViewService.ShowPopupAsync(nameof(DialogViewType.Bottom), updatingBookingParam);

                        UpdateVehicleResult result = await _bookingsManager.UpdateVehicleUsingVirtualKey(booking);
                        await _dialogViewService.ClosePopupAsync();

                        // Success and FailedToReconnect both continue to the inventory check; any
                        // other result throws UpdateVehicleException carrying the result, which
                        // the caller must handle.
                        if(result != UpdateVehicleResult.Success && result != UpdateVehicleResult.FailedToReconnect)
                        {
                            throw new UpdateVehicleException(result);
                        }
                    }
                    else
                    {
                        await _navigationViewService.PushAsync(nameof(PageType.NextBooking), true, booking.Id);
                        return;
                    }
                }

                (bool HasDone, bool IsKeyCabinet) inventoryCheck = await _inventoryManager.HasInventoryDone(booking);
                //Check if the inventory has already done, and verify if the user need to park the vehicle at the Key Cabinet.
                if (_bookingsManager.IsCurrentTimeOverToleranceForInventory(booking)
                    || (inventoryCheck.HasDone && booking.Status == BookingStatus.InProgress))
                {
                    // Reached when the inventory tolerance time has passed, or when inventory is
                    // done and the booking is in progress. The stop popup needs both the booking
                    // and the inventory check to report a key cabinet; otherwise the modal
                    // BookingAccess page gets an access manager built for this booking.
                    if (booking.IsKeyCabinet() && inventoryCheck.IsKeyCabinet)
                    {
                        await _dialogViewService.ShowPopupAsync(nameof(DialogViewType.KeyCabinetStopInstruction), booking.PinCode);
                    }
                    else
                    {
                        BookingVehicleAccessManager bookingVehicleAccessManager = _bookingsManager.GetBookingVehicleAccessManagerForBooking(booking);
                        await _navigationViewService.PushModalAsync(nameof(PageType.BookingAccess), true, bookingVehicleAccessManager);
                    }
                }
                else
                {
                    // The booking must be set on the inventory manager first, because
                    // StartInventoryNavigation takes no booking and relies on that state.
                    _inventoryManager.SetBooking(booking);
                    await StartInventoryNavigation();
                }
            }
        }
        else
        {
            // The details page receives only the booking id.
            await _navigationViewService.PushAsync(nameof(PageType.NextBooking), true, booking.Id);
        }
    }

    /// <summary>
    /// Opens the same page as the non-imminent path, by id, without any of the imminence or
    /// inventory checks.
    /// </summary>
    public Task NavigateToBookingDetailsAsync(Guid bookingId)
    {
        return _navigationViewService.PushAsync(nameof(PageType.NextBooking), true, bookingId);
    }

    /// <summary>
    /// Shows the inventory advice page first when the user should see it, passing CheckIn;
    /// otherwise starts the check-in inventory directly.
    /// </summary>
    private async Task StartInventoryNavigation()
    {
        bool hasAdvices = await _inventoryManager.ShouldShowInventoryAdvicesForCurrentUser();
        if (hasAdvices)
        {
            await _navigationViewService.PushModalAsync(nameof(PageType.InventoryAdvices), true, InventoryType.CheckIn);
        }
        else
        {
            await _inventoryManager.StartAndNavigateToInventory(InventoryType.CheckIn);
        }
    }
    #endregion
}
