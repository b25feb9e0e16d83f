/*
 * Wraps one booking for display in a list cell and derives its flags, texts, price and dates from
 * it. The constructor counts new passenger requests once, and only for carpooling bookings,
 * keeping the two counts in fields. The other properties read the booking again each time they are
 * evaluated. The eco-driving command is not created here; the owning collection assigns it after
 * the cell is built.
 */
using CommunityToolkit.Mvvm.Input;
using Pantheon.BusinessObject;
using FenteVel.Mobile.Features.Carpooling;
using FenteVel.Mobile.Helpers;
using FenteVel.Mobile.Managers;
using DaldeZo.Library.Currency;
using DaldeZo.Library.Mobile.DependencyInjection;
using DaldeZo.Library.Mobile.Manager;
using DaldeZo.Library.Mobile.NewViewModel;
using System;

namespace FenteVel.Mobile.Features.Bookings;

public class BookingCellViewModel : CellObservableBase
{
    #region Fields
    /// <summary>
    /// Set only in the constructor for carpooling bookings; otherwise it stays 0, so the visibility
    /// flag is false and the label is empty.
    /// </summary>
    private readonly int _outboundTripNewRequestCount;
    private readonly int _returnTripNewRequestCount;
    /// <summary>
    /// Resolved from the injector when the field initialises, so each cell fetches its own
    /// reference on construction.
    /// </summary>
    private readonly ICustomerManager _customerManager = Injector.GetInstance<ICustomerManager>();
    #endregion

    #region Constructor
    public BookingCellViewModel(BusinessObject.Booking booking)
    {
        Booking = booking;

        // Non-carpooling bookings skip the passenger scan, leaving both counts at 0.
        if (booking.IsCarpooling)
        {
            (_outboundTripNewRequestCount, _returnTripNewRequestCount) = booking.Passengers.GetPassengersNewRequestCount();
        }
    }
    #endregion

    #region Properties
    public BusinessObject.Booking Booking { get; }

    public bool CanBeUpdatedOrCancelled => !CannotBeUpdatedOrCancelled;

    /// <summary>
    /// Only these two statuses block changes; every other status lets CanBeUpdatedOrCancelled
    /// return true.
    /// </summary>
    public bool CannotBeUpdatedOrCancelled => Booking.Status is Entities.BookingStatus.InProgress or Entities.BookingStatus.CancelInProgress;

    /// <summary>
    /// Null while the customer state or its value has not been loaded.
    /// </summary>
    public CurrencyType? CurrencyType => _customerManager.State?.Value?.CurrencyType;

    /// <summary>
    /// Stays null until the collection's InitializeCellCommands assigns the shared command.
    /// </summary>
    public IAsyncRelayCommand<BookingCellViewModel>? EcoDrivingTapCommand { get; set; }

    /// <summary>
    /// Loaned and carpooling bookings never show a price, even a positive one; a null PriceDisplay
    /// makes the comparison false, so HasPrice is false.
    /// </summary>
    public bool HasPrice => PriceDisplay > 0m && Booking is not { Type: Entities.BookingType.Loaned or Entities.BookingType.Carpooling };

    public bool IsOutboundTripNewRequestCountVisible => _outboundTripNewRequestCount > 0;

    public bool IsKeyCabinet => Booking.IsKeyCabinet();

    public bool IsPastBooking => Booking.IsPastBooking();

    public bool IsReturnTripNewRequestCountVisible => _returnTripNewRequestCount > 0;

    public ItineraryType ItineraryType => Booking.GetItineraryType();

    /// <summary>
    /// Non-carpooling bookings report 0 seats instead of querying the booking.
    /// </summary>
    public int MaxNumberOfPlaces => !Booking.IsCarpooling ? 0 : Booking.GetAvailableSeatsNumberForCarpooling();

    public string OutboundTripNewRequestCountText => GetNewRequestLabel(_outboundTripNewRequestCount);

    public int OutboundTripOccupancyLevel => !Booking.IsCarpooling ? 0 : Booking.PassengerCountOutbound;

    /// <summary>
    /// A completed or refused booking shows its actual Price; any other status, such as a confirmed
    /// booking, shows TheoreticalPrice.
    /// </summary>
    public decimal? PriceDisplay => Booking.Status is Entities.BookingStatus.Completed or Entities.BookingStatus.Refused
                                    ? Booking.Price
                                    : Booking.TheoreticalPrice;

    public string ReturnTripNewRequestCountText => GetNewRequestLabel(_returnTripNewRequestCount);

    public int ReturnTripOccupancyLevel => !Booking.IsCarpooling ? 0 : Booking.PassengerCountReturn;

    /// <summary>
    /// Uses the effective start once one is recorded, falling back to the expected theoretical
    /// start.
    /// </summary>
    public DateTime StartDateLocal => Booking.EffectiveStartDateLocal ?? Booking.ExpectedTheoreticalStartDateLocal;
    #endregion

    #region Methods
    /// <summary>
    /// For example, 3 uses the plural format with 3, 1 uses the singular format, and 0 gives an
    /// empty string, matching the visibility flags.
    /// </summary>
    private string GetNewRequestLabel(int count)
    {
        return count switch
        {
            > 1 => string.Format(Resources.BookingsResources.NewRequestsFormat, count),
            1 => string.Format(Resources.BookingsResources.NewRequestFormat, 1),
            _ => string.Empty
        };
    }
    #endregion
}
