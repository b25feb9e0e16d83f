/*
 * View model for one past booking, built on the shared booking detail base from a booking id. It
 * overrides the base hooks to set the duration and itinerary steps from the loaded Booking,
 * decides whether the booking was paid, and opens the eco-driving page for it.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using FenteVel.Mobile.Common.Itinerary;
using FenteVel.Mobile.Features.NewBooking.Resources;
using FenteVel.Mobile.Features.Vehicle.Description;
using FenteVel.Mobile.Managers;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Device;
using DaldeZo.Library.Mobile.Navigation;

namespace FenteVel.Mobile.Features.Bookings.PreviousBookings.PreviousBooking;

/// <summary>
/// A past booking: its itinerary as it was driven, its vehicle, and its eco-driving score.
/// </summary>
public class PreviousBookingPageViewModel : BookingsDetailViewModelBase
{
    public PreviousBookingPageViewModel(INavigationViewService navigationViewService, IDialogViewService dialogViewService,
        IMapDeviceService mapDeviceService, ICustomerManager customerManager, IPersonManager personManager,
        BookingsManager bookingsManager, VehicleDescriptionViewModel vehicleDescriptionViewModel, Guid bookingId)
        : base(navigationViewService, customerManager, personManager, bookingsManager, bookingId, dialogViewService, mapDeviceService, vehicleDescriptionViewModel)
    {
        ShowEcoDrivingCommand = CommandFactory.CreateCommand(ShowEcoDrivingAsync);
    }

    /// <summary>
    /// Lifted comparison: with no booking, null &gt; 0 is false. A price of 0 is also false, so
    /// only a positive price counts as not free.
    /// </summary>
    public override bool IsNotFree => Booking?.Price > 0;

    public ICommand ShowEcoDrivingCommand { get; }

    protected override void OnBookingSet()
    {
        // Uses the planned duration even though the booking is past. Booking must be non-null when
        // this runs.
        Duration = Booking.TheoreticalDuration;
    }

    /// <summary>
    /// The effective dates are shown when the booking was started and stopped, the planned ones
    /// otherwise.
    /// </summary>
    protected override void SetItinerarySteps()
    {
        // Each date falls back separately. For example, a booking with an effective start and no
        // effective end shows the real withdrawal time with the planned return time.
        ItinerarySteps = new List<ItineraryStepCellObservable>
        {
            new(NewBookingResources.Withdrawal, Booking.EffectiveStartDateLocal ?? Booking.TheoreticalStartDateLocal, true),
            new(NewBookingResources.Return, Booking.EffectiveEndDateLocal ?? Booking.TheoreticalEndDateLocal, false, true)
        };
    }

    private Task ShowEcoDrivingAsync()
    {
        // Passes the whole booking as the navigation parameter of the EcoDriving page.
        return NavigationViewService.PushAsync("EcoDriving", true, Booking);
    }
}
