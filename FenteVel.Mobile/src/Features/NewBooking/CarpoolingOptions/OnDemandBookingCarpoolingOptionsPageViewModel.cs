/*
 * Adapts the shared carpooling options page to on-demand bookings, where carpooling cannot be
 * enabled: it starts off, the page reports that it cannot be opened, and setting it is ignored.
 * Dates, the vehicle's seat count, saved passenger emails and confirmation are read from and
 * written through the on-demand booking manager.
 */
using FenteVel.BusinessObject;
using FenteVel.Mobile.Common.DateTimePicker;
using FenteVel.Mobile.Helpers;
using FenteVel.Mobile.Managers;
using DaldeZo.Library.Mobile.Manager;
using DaldeZo.Library.Mobile.Navigation;
using System.Diagnostics.CodeAnalysis;

namespace FenteVel.Mobile.Features.NewBooking.CarpoolingOptions;

public class OnDemandBookingCarpoolingOptionsPageViewModel : CarpoolingOptionsPageViewModel
{
    private readonly INewOnDemandBookingManager _onDemandBookingManager;

    public OnDemandBookingCarpoolingOptionsPageViewModel([NotNull] INewOnDemandBookingManager onDemandBookingManager, INavigationViewService navigationViewService, IDialogViewService dialogViewService)
        : base(navigationViewService, dialogViewService, onDemandBookingManager.State.Value)
    {
        _onDemandBookingManager = onDemandBookingManager;
        IsOpenToCarpooling = false;
    }

    public override bool CanOpenBookingToCarpooling => false;

    /// <summary>
    /// Null-conditional access gives a null return date when the manager has no state or no state
    /// value.
    /// </summary>
    public override DateTime? ReturnDate => _onDemandBookingManager.State?.Value?.ReturnDate;

    /// <summary>
    /// Zero when the seat count is unknown.
    /// </summary>
    protected override byte CurrentVehiclePlacesNumber => _onDemandBookingManager.Vehicle.Vehicle.GetPlacesNumber() ?? default;

    protected override DateTimePickerParameter DateTimePickerPopupParameter => new(_onDemandBookingManager.State.Value.TheoreticalStartDateLocal, _onDemandBookingManager.State.Value.TheoreticalEndDateLocal, ReturnDate);

    protected override List<string>? SavedPassengerEmails
    {
        get => _onDemandBookingManager.PassengersEmails;
        set => _onDemandBookingManager.PassengersEmails = value;
    }

    protected override Task<Booking?> ConfirmBookingAsyncCore() => _onDemandBookingManager.ConfirmCreationAsync();

    /// <summary>
    /// Left empty, so no carpooling choice ever reaches the manager.
    /// </summary>
    protected override void SetIsOpenToCarpooling(bool value) {}
}
