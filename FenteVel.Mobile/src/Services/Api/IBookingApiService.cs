using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using FenteVel.BusinessObject;
using FenteVel.BusinessObject.BookingManagement;
using FenteVel.Entities;
using FenteVel.Mobile.Model;
using LORMEVEX.BusinessObject;
using DaldeZo.Library.Mobile.Model.Collections;
using DaldeZo.Library.Mobile.Model.Mathematics;

namespace FenteVel.Mobile.Services.Api;

/// <summary>
/// Client contract for booking operations; the "Current" methods act on the signed-in person, while
/// the assistant variants take an explicit person id.
/// </summary>
public interface IBookingApiService
{
    /// <summary>
    /// Cancel a booking
    /// </summary>
    /// <param name="booking"></param>
    /// <returns></returns>
    Task CancelCurrentBookingAsync(Booking booking);

    /// <summary>
    /// Declare the assistant return
    /// </summary>
    /// <param name="booking"></param>
    /// <returns></returns>
    Task CloseCurrentVehicleAsync(Booking booking);

    /// <summary>
    /// Start a new booking
    /// </summary>
    /// <param name="bookingCreateConfirmParameter"></param>
    /// <returns></returns>
    Task<Booking> CreateConfirmCurrentBookingAsync(BookingCreateConfirmParameter bookingCreateConfirmParameter);

    /// <summary>
    /// Create a new booking with parameters
    /// </summary>
    /// <param name="bookingCreateParameter"></param>
    /// <returns></returns>
    Task<BookingCreateParameter> CreateCurrentBookingWithParametersAsync(BookingCreateParameter bookingCreateParameter);

    /// <summary>
    /// Delete a booking
    /// </summary>
    /// <param name="bookingDeleteParameter"></param>
    /// <returns></returns>
    Task DeleteCurrentBookingAsync(BookingDeleteParameter bookingDeleteParameter);

    /// <summary>
    /// Extend a booking
    /// </summary>
    /// <param name="booking"></param>
    /// <param name="newEndDate"></param>
    /// <param name="newReturnDate"></param>
    /// <returns></returns>
    Task<Booking> ExtendCurrentBookingAsync(Booking booking, DateTime newEndDate, DateTime? newReturnDate);

    /// <summary>
    /// Get a booking from its code
    /// </summary>
    /// <param name="bookingId"></param>
    /// <returns></returns>
    Task<Booking> GetBookingAsync(string bookingId);

    /// <summary>
    /// Get the booking create parameters for currently assisted booking create
    /// </summary>
    /// <param name="personId"></param>
    /// <returns></returns>
    Task<BookingCreateParameter> GetBookingCreateParameterForAssistantAsync(Guid personId);

    /// <summary>
    /// Search trips for carpooling creation
    /// </summary>
    /// <param name="carpoolingBookingCreateParameter"></param>
    /// <returns></returns>
    Task<CarpoolingBookingCreateParameter> GetBookingsForCarpoolingAsync(
        CarpoolingBookingCreateParameter carpoolingBookingCreateParameter);

    /// <summary>
    /// Get the new booking dates not available for the current person
    /// </summary>
    /// <param name="personId"></param>
    /// <param name="bookingUpdateParameter"></param>
    /// <returns></returns>
    Task<BookingUpdateParameter> GetBookingUpdateCheckDateAsync(
        Guid personId,
        BookingUpdateParameter bookingUpdateParameter);

    /// <summary>
    /// Get a bookingCarpooling from passenger id
    /// </summary>
    /// <param name="passengerId"></param>
    /// <returns></returns>
    Task<CarpoolingBooking?> GetCarpoolingBookingFromPassengerId(Guid passengerId);

    /// <summary>
    /// Get carpooling parameter for a new carpooling
    /// </summary>
    /// <param name="carpoolingBookingCreateParameter"></param>
    /// <param name="contractId"></param>
    /// <returns></returns>
    Task<CarpoolingBooking> GetCarpoolingForTravelAsync(
        CarpoolingBookingCreateParameter carpoolingBookingCreateParameter,
        Guid contractId);

    /// <summary>
    /// Get the count of completed bookings
    /// </summary>
    /// <returns></returns>
    Task<BookingCounters> GetCompletedBookingsCount();

    /// <summary>
    /// Checks the new booking date is available
    /// </summary>
    /// <param name="bookingCreateParameter"></param>
    /// <returns></returns>
    Task<BookingCreateParameter> GetCurrentBookingCreateCheckDateAsync(BookingCreateParameter bookingCreateParameter);

    /// <summary>
    /// Get parameters for current booking creation
    /// </summary>
    /// <returns></returns>
    Task<BookingCreateParameter> GetCurrentBookingCreateParameterAsync();

    /// <summary>
    /// Checks if the person as the proper right to use this vehicle
    /// </summary>
    /// <param name="bookingCreateParameter"></param>
    /// <returns></returns>
    Task<BookingCreateParameter> GetCurrentBookingCreateVehicleAsync(BookingCreateParameter bookingCreateParameter);

    /// <summary>
    /// Get current booking extend parameters
    /// </summary>
    /// <param name="booking"></param>
    /// <param name="newEndDate"></param>
    /// <param name="newReturnDate"></param>
    /// <returns></returns>
    Task<BookingExtendParameter> GetCurrentBookingExtendCheckDateAsync(Booking booking, DateTime newEndDate,
        DateTime? newReturnDate);

    /// <summary>
    /// Get the new booking dates not available for the current person
    /// </summary>
    /// <param name="bookingUpdateParameter"></param>
    /// <returns></returns>
    Task<BookingUpdateParameter> GetCurrentBookingUpdateCheckDateAsync(BookingUpdateParameter bookingUpdateParameter);

    /// <summary>
    /// Get parameters for current carpooling creation
    /// </summary>
    /// <returns></returns>
    Task<CarpoolingBookingCreateParameter> GetCurrentCarpoolingBookingCreateParameterAsync();
    
    /// <summary>
    /// Get parameters for next carpooling creation for assistant
    /// </summary>
    /// <returns></returns>
    Task<CarpoolingBookingCreateParameter> GetCurrentCarpoolingBookingCreateParameterForAssistantAsync(Guid personId);

    /// <summary>
    /// Get current next booking
    /// </summary>
    /// <param name="includeNotConfirmedBookings">include the booking waiting for confirmation</param>
    /// <returns></returns>
    Task<Booking?> GetCurrentNextBookingAsync(bool includeNotConfirmedBookings);

    /// <summary>
    /// Get the parameter for exclusive on demand booking creation
    /// </summary>
    /// <param name="geographicalLocation"></param>
    /// <returns></returns>
    Task<BookingCreateParameter?> GetExclusiveOnDemandBookingCreateParameterAsync(
        GeographicalLocation geographicalLocation);

    /// <summary>
    /// Get the neighboring bookings for either the specified start or end dates
    /// </summary>
    /// <param name="vehicleId"></param>
    /// <param name="bookingStartDate"></param>
    /// <param name="bookingEndDate"></param>
    /// <returns></returns>
    Task<(BookingPlanning? nextBooking, BookingPlanning? previousBooking)> GetNeighboringBookingsAsync(Guid vehicleId,
        DateTime bookingStartDate, DateTime bookingEndDate, Guid? bookingToExclude = null);
    
    /// <summary>
    /// Returns only a count, so callers needing the requests themselves use
    /// ListCurrentCarpoolingRequests.
    /// </summary>
    Task<int> GetNewCarpoolingRequestsCount();

    /// <summary>
    /// Get the next booking
    /// </summary>
    /// <param name="vehicleId"></param>
    /// <returns></returns>
    Task<Booking?> GetNextBookingFromVehicleAsync(Guid vehicleId);

    /// <summary>
    /// Get the parameter for on demand booking creation
    /// </summary>
    /// <param name="geographicalLocation"></param>
    /// <returns></returns>
    Task<BookingCreateParameter?> GetOnDemandBookingCreateParameterAsync(GeographicalLocation geographicalLocation);
    
    /// <summary>
    /// List the other booking between new booking date
    /// </summary>
    /// <param name="bookingUpdateParameter"></param>
    /// <returns></returns>
    Task<KeyValuePair<bool, List<BookingPlanning>>> ListBookingPlanning(BookingUpdateParameter bookingUpdateParameter);
    
    /// <summary>
    /// List the requests for current assisted carpooling with provided status
    /// </summary>
    /// <param name="isHistoric"></param>
    /// <param name="skip"></param>
    /// <param name="take"></param>
    /// <returns></returns>
    Task<PartialList<CarpoolingBooking>> ListCurrentAssistedCarpoolingRequests(bool isHistoric, int skip, int take);

    /// <summary>
    /// List the requests for current carpooling with provided status
    /// </summary>
    /// <param name="statuses"></param>
    /// <param name="skip"></param>
    /// <param name="take"></param>
    /// <returns></returns>
    Task<PartialList<CarpoolingBooking>>
        ListCurrentCarpoolingRequests(List<BookingStatus> statuses, int skip, int take);

    /// <summary>
    /// List all bookings starting today
    /// </summary>
    /// <param name="skip"></param>
    /// <returns></returns>
    Task<PartialList<Booking>?> ListCurrentNextBookingAsync(int skip);

    /// <summary>
    /// List the previous bookings of current person
    /// </summary>
    /// <param name="skip">index to start with</param>
    /// <returns></returns>
    Task<PartialList<Booking>?> ListCurrentPreviousBookingAsync(int skip);

    /// <summary>
    /// List the next booking for a specific assistant that he has been invited to
    /// </summary>
    /// <param name="skip"></param>
    /// <param name="take"></param>
    /// <returns></returns>
    Task<PartialList<Booking>> ListNextBookingForCurrentBookingAssistantAsync(int skip, int take);

    /// <summary>
    /// Declare the client assistant
    /// </summary>
    /// <param name="booking"></param>
    /// <param name="geographicalLocation"></param>
    /// <returns></returns>
    Task OpenCurrentVehicleAsync(Booking booking, GeographicalLocation? geographicalLocation);

    /// <summary>
    /// Send a notification to the manager after a new canceled booking search
    /// </summary>
    /// <param name="communicationType"></param>
    /// <param name="unsuccessfulResearch"></param>
    /// <returns></returns>
    Task SendNotificationToManager(CommunicationType communicationType, UnsuccessfulResearch unsuccessfulResearch);

    /// <summary>
    /// Start a booking
    /// </summary>
    /// <param name="booking"></param>
    /// <param name="geographicalLocation">Position of the person's phone when start the booking</param>
    /// <returns></returns>
    Task StartCurrentBookingAsync(Booking booking, GeographicalLocation? geographicalLocation);

    /// <summary>
    /// Stop a booking
    /// </summary>
    /// <param name="booking"></param>
    /// <returns></returns>
    Task StopCurrentBookingAsync(Booking booking);

    /// <summary>
    /// Update a booking to a selected assistant without checking online rules
    /// </summary>
    /// <param name="bookingUpdateParameter"></param>
    /// <returns></returns>
    Task<Booking> UpdateBookingForAssistantAsync(BookingUpdateParameter bookingUpdateParameter);
    
    /// <summary>
    /// Update a booking without checking online rules
    /// </summary>
    /// <param name="bookingUpdateParameter"></param>
    /// <returns></returns>
    Task<Booking> UpdateCurrentBookingAsync(BookingUpdateParameter bookingUpdateParameter);
}
