/*
 * Adapts the shared carpooling options page to the standard new-booking flow by reading and
 * writing its state through the new-booking manager. Dates, the vehicle's seat count, saved
 * passenger emails and booking confirmation all come from that manager. Toggling carpooling writes
 * the choice back to it.
 */
using FenteVel.BusinessObject;
using FenteVel.Mobile.Common.DateTimePicker;
using FenteVel.Mobile.Helpers;
using FenteVel.Mobile.Managers;
using DaldeZo.Library.Mobile.Manager;
using DaldeZo.Library.Mobile.Navigation;
using System.Diagnostics.CodeAnalysis;

namespace FenteVel.Mobile.Features.NewBooking.CarpoolingOptions;

public class NewBookingCarpoolingOptionsPageViewModel : CarpoolingOptionsPageViewModel
{
    private readonly INewBookingManager _newBookingManager;

    public NewBookingCarpoolingOptionsPageViewModel([NotNull] INewBookingManager newBookingManager, INavigationViewService navigationViewService, IDialogViewService dialogViewService) : base(navigationViewService, dialogViewService, newBookingManager.State.Value)
    {
        _newBookingManager = newBookingManager;
        // An explicit earlier choice wins. With none, carpooling defaults to on when an
        // intermediate destination exists. In either case the contract must allow carpooling
        // bookings.
        IsOpenToCarpooling = (newBookingManager.IsCarpooling ?? (newBookingManager.IntermediateDestination != null)) && newBookingManager.Contract.CarpoolingBookings;
    }

    public override bool CanOpenBookingToCarpooling => _newBookingManager.Contract.AllowsCarpoolingBooking() && _newBookingManager.IntermediateDestination != null;

    public override DateTime? ReturnDate => _newBookingManager.ReturnDate;

    /// <summary>
    /// A vehicle with no known seat count yields zero.
    /// </summary>
    protected override byte CurrentVehiclePlacesNumber => _newBookingManager.Vehicle.Vehicle.GetPlacesNumber() ?? default;

    protected override DateTimePickerParameter DateTimePickerPopupParameter => new(_newBookingManager.State.Value.TheoreticalStartDateLocal, _newBookingManager.State.Value.TheoreticalEndDateLocal, ReturnDate);

    protected override List<string>? SavedPassengerEmails
    {
        get => _newBookingManager.PassengersEmails;
        set => _newBookingManager.PassengersEmails = value;
    }

    protected override Task<Booking?> ConfirmBookingAsyncCore() => _newBookingManager.ConfirmCreationAsync();

    /// <summary>
    /// Stores the choice in the manager so it survives leaving this page and is used at
    /// confirmation.
    /// </summary>
    protected override void SetIsOpenToCarpooling(bool value)
    {
        _newBookingManager.IsCarpooling = value;
    }
}
