/*
 * Declares the asynchronous contract a caller uses to read, create, modify, search, export and
 * price bookings through the web API client, including carpooling, unavailability and
 * payment-error queries. Many operations come in pairs: one takes an explicit personId, and a
 * "Current" variant omits it, so the caller does not supply the person. Every member except Import
 * returns a Task and takes an optional nullable CancellationToken that defaults to null. The
 * aliases at the top fix Booking, Passenger, MobilityCost and Length to specific namespaces, map
 * CarpoolingStatus onto the entity BookingStatus enum and bind Link to Link<Booking>.
 */
using DaldeZo.Library.Sort;
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Threading;
using System.Threading.Tasks;
using FenteVel.BusinessObject;
using FenteVel.BusinessObject.BookingManagement;
using DaldeZo.Library.QuantityUnits;
using UnitsNet;

using Booking = FenteVel.BusinessObject.Booking;
using Passenger = FenteVel.BusinessObject.Passenger;
using MobilityCost = ENvoice.BusinessObject.MobilityCost;
using LengthUnit = UnitsNet.Units.LengthUnit;
using CarpoolingStatus = FenteVel.Entities.BookingStatus;
using CommunicationType = FenteVel.Entities.CommunicationType;
using Length = UnitsNet.Length;
using Link = FenteVel.BusinessObject.Link.Link<FenteVel.BusinessObject.Booking>;

namespace FenteVel.WebApi.Client.V1 {
    /// <summary>
    /// Booking client
    /// </summary>
    public interface IBookingClient : DaldeZo.Library.WebApi.Client.IBaseClient {
        #region Get
        /// <summary>
        /// Simplest lookup by identifier; the overload below adds a Link&lt;Booking&gt; argument
        /// through the Link alias.
        /// </summary>
        Task<Booking> GetBooking(Guid bookingId, CancellationToken? cancellationToken = null);

        Task<Booking> GetBooking(Guid bookingId, Link link, CancellationToken? cancellationToken = null);

        Task<bool> AnyCurrentCBNextBooking(CancellationToken? cancellationToken = null);

        Task<bool> AnyUpcomingBookingsForRate(Guid rateId, CancellationToken? cancellationToken = null);

        /// <summary>
        /// Maps a booking number string to its Guid, which can then be passed to GetBooking or the
        /// other Guid-keyed members.
        /// </summary>
        Task<Guid> GetBookingIdFromCode(string bookingNumber, CancellationToken? cancellationToken = null);

        /// <summary>
        /// includeNotConfirmedBookings defaults to false, so callers get the default filtering
        /// unless they pass true explicitly.
        /// </summary>
        Task<Booking> GetCurrentNextBooking(bool includeNotConfirmedBookings = false, CancellationToken? cancellationToken = null);

        Task<Booking> GetNextBookingFromVehicle(Guid vehicleId, CancellationToken? cancellationToken = null);

        /// <summary>
        /// Returns a named tuple of two BookingPlanning values for the given vehicle and date
        /// range; currentBookingId is optional and defaults to null.
        /// </summary>
        Task<(BookingPlanning bookingBefore, BookingPlanning bookingAfter)> ListNeighboringBookingFromVehicle(Guid vehicleId, DateTime bookingStartDate, DateTime bookingEndDate, Guid? currentBookingId = null, CancellationToken? cancellationToken = null);

        Task<string> GetHistory(Guid bookingId, CancellationToken? cancellationToken = null);

        /// <summary>
        /// The result comes back as a raw string rather than typed bookings, so the caller must
        /// parse it; SearchAsString has a second overload that takes a search text, a vehicle and
        /// sort descriptors.
        /// </summary>
        Task<string> SearchAsString(BookingSearchParameter bookingSearchParameter, CancellationToken? cancellationToken = null);

        Task<string> ListLateBooking(BookingSearchParameter bookingSearchParameter, CancellationToken? cancellationToken = null);

        /// <summary>
        /// The pair holds an int key and a list of bookings; this overload takes only skip, and the
        /// next one adds take.
        /// </summary>
        Task<KeyValuePair<int, List<Booking>>> ListCurrentNextBooking(int skip, CancellationToken? cancellationToken = null);

        Task<KeyValuePair<int, List<Booking>>> ListCurrentNextBooking(int skip, int take, CancellationToken? cancellationToken = null);

        Task<KeyValuePair<int, List<Booking>>> ListNextBookingForCurrentBookingAssistant(int skip, int take, CancellationToken? cancellationToken = null);

        Task<KeyValuePair<int, List<Booking>>> ListCurrentPreviousBooking(int skip, CancellationToken? cancellationToken = null);

        Task<KeyValuePair<int, List<Booking>>> ListCurrentPreviousBooking(int skip, int take, CancellationToken? cancellationToken = null);

        /// <summary>
        /// Counters come back as a dictionary from string names to int values.
        /// </summary>
        Task<Dictionary<string, int>> GetCurrentBookingCounters(CancellationToken? cancellationToken = null);
        #endregion

        #region Create
        /// <summary>
        /// These overloads differ only by an extra bookingId; the maintenance variant further down
        /// adds a parkingId in the same way.
        /// </summary>
        Task<BookingCreateParameter> GetBookingCreateParameter(Guid personId, CancellationToken? cancellationToken = null);

        Task<BookingCreateParameter> GetBookingCreateParameter(Guid personId, Guid bookingId, CancellationToken? cancellationToken = null);

        Task<BookingCreateParameter> GetBookingCreateParameterForAssistant(Guid personId, CancellationToken? cancellationToken = null);

        Task<BookingCreateParameter> GetCurrentBookingCreateParameter(CancellationToken? cancellationToken = null);

        /// <summary>
        /// Takes and returns BookingCreateParameter, so the returned object can be handed directly
        /// to GetBookingCreateVehicle or CreateBooking for the same personId.
        /// </summary>
        Task<BookingCreateParameter> GetBookingCreateCheckDate(Guid personId, BookingCreateParameter bookingCreateParameter, CancellationToken? cancellationToken = null);

        Task<BookingCreateParameter> GetCurrentBookingCreateCheckDate(BookingCreateParameter bookingCreateParameter, CancellationToken? cancellationToken = null);

        /// <summary>
        /// Carpooling counterpart of the check-date step, using CarpoolingBookingCreateParameter
        /// for both the argument and the result.
        /// </summary>
        Task<CarpoolingBookingCreateParameter> GetCurrentCarpoolingBookingCreateCheckDate(CarpoolingBookingCreateParameter carpoolingBookingCreateParameter, CancellationToken? cancellationToken = null);


        Task<BookingCreateParameter> GetBookingCreateVehicle(Guid personId, BookingCreateParameter bookingCreateParameter, CancellationToken? cancellationToken = null);

        /// <summary>
        /// Latitude and longitude are declared as int, so the caller must convert fractional
        /// coordinates before passing them; the exclusive variant below has the same shape.
        /// </summary>
        Task<BookingCreateParameter> GetCurrentOnDemandBookingCreateVehicle(int latitude, int longitude, CancellationToken? cancellationToken = null);
        
        Task<BookingCreateParameter> GetCurrentExclusiveOnDemandBookingCreateVehicle(int latitude, int longitude, CancellationToken? cancellationToken = null);

        Task<BookingCreateParameter> GetCurrentBookingCreateVehicle(BookingCreateParameter bookingCreateParameter, CancellationToken? cancellationToken = null);

        Task<BookingCreateParameter> GetMaintenanceBookingCreateParameter(Guid personId, Guid parkingId, CancellationToken? cancellationToken = null);

        Task<BookingCreateParameter> GetMaintenanceBookingCreateParameter(Guid personId, Guid parkingId, Guid bookingId, CancellationToken? cancellationToken = null);

        /// <summary>
        /// Returns the created Booking, while CreateCurrentBookingWithParameters below returns a
        /// BookingCreateParameter instead.
        /// </summary>
        Task<Booking> CreateCurrentBooking(BookingCreateParameter bookingCreateParameter, CancellationToken? cancellationToken = null);

        Task<BookingCreateParameter> CreateCurrentBookingWithParameters(BookingCreateParameter bookingCreateParameter, CancellationToken? cancellationToken = null);

        Task<Booking> CreateBooking(Guid personId, BookingCreateParameter bookingCreateParameter, CancellationToken? cancellationToken = null);

        /// <summary>
        /// The argument and the result share the BookingSimulateParameter type.
        /// </summary>
        Task<BookingSimulateParameter> SimulateBooking(BookingSimulateParameter bookingSimulateParameter, CancellationToken? cancellationToken = null);

        /// <summary>
        /// The confirm step takes a BookingCreateConfirmParameter; ValidateCreateConfirm further
        /// down returns that same type for the same input.
        /// </summary>
        Task<Booking> CreateConfirmCurrentBooking(BookingCreateConfirmParameter bookingCreateConfirmParameter, CancellationToken? cancellationToken = null);

        Task<Booking> CreateConfirmBooking(Guid personId, BookingCreateConfirmParameter bookingCreateConfirmParameter, CancellationToken? cancellationToken = null);

        /// <summary>
        /// Deletion, cancellation, start, stop and vehicle open or close all return a bare Task, so
        /// a caller sees only completion or a faulted task.
        /// </summary>
        Task DeleteCurrentBooking(BookingDeleteParameter bookingDeleteParameter, CancellationToken? cancellationToken = null);

        Task DeleteBooking(Guid personId, BookingDeleteParameter bookingDeleteParameter, CancellationToken? cancellationToken = null);
        #endregion

        #region Update
        /// <summary>
        /// The update check-date step mirrors the create flow, with BookingUpdateParameter in and
        /// out and with both personId and Current variants.
        /// </summary>
        Task<BookingUpdateParameter> GetBookingUpdateCheckDate(Guid personId, BookingUpdateParameter bookingUpdateParameter, CancellationToken? cancellationToken = null);

        Task<BookingUpdateParameter> GetCurrentBookingUpdateCheckDate(BookingUpdateParameter bookingUpdateParameter, CancellationToken? cancellationToken = null);

        Task<Booking> UpdateBooking(Guid personId, BookingUpdateParameter bookingUpdateParameter, CancellationToken? cancellationToken = null);

        Task<Booking> UpdateCurrentBooking(BookingUpdateParameter bookingUpdateParameter, CancellationToken? cancellationToken = null);

        /// <summary>
        /// The assistant variants of update and extend take no personId, only the parameter object.
        /// </summary>
        Task<Booking> UpdateBookingForAssistant(BookingUpdateParameter bookingUpdateParameter, CancellationToken? cancellationToken = null);
        
        Task CancelBooking(Guid personId, BookingCancelParameter bookingCancelParameter, CancellationToken? cancellationToken = null);

        Task CancelCurrentBooking(BookingCancelParameter bookingCancelParameter, CancellationToken? cancellationToken = null);

        Task StartBooking(Guid personId, BookingStartParameter bookingStartParameter, CancellationToken? cancellationToken = null);

        Task StartCurrentBooking(BookingStartParameter bookingStartParameter, CancellationToken? cancellationToken = null);

        /// <summary>
        /// The extension check-date step returns the same BookingExtendParameter type it receives,
        /// so the result can feed ExtendBooking.
        /// </summary>
        Task<BookingExtendParameter> GetBookingExtendCheckDate(Guid personId, BookingExtendParameter bookingExtendParameter, CancellationToken? cancellationToken = null);

        Task<BookingExtendParameter> GetCurrentBookingExtendCheckDate(BookingExtendParameter bookingExtendParameter, CancellationToken? cancellationToken = null);

        Task<Booking> ExtendBooking(Guid personId, BookingExtendParameter bookingExtendParameter, CancellationToken? cancellationToken = null);

        Task<Booking> ExtendCurrentBooking(BookingExtendParameter bookingExtendParameter, CancellationToken? cancellationToken = null);

        Task<Booking> ExtendBookingForAssistant(BookingExtendParameter bookingExtendParameter, CancellationToken? cancellationToken = null);

        Task StopBooking(Guid personId, BookingStopParameter bookingStopParameter, CancellationToken? cancellationToken = null);

        Task StopCurrentBooking(BookingStopParameter bookingStopParameter, CancellationToken? cancellationToken = null);

        Task OpenCurrentVehicle(BookingOpenVehicleParameter bookingOpenVehicleParameter, CancellationToken? cancellationToken = null);

        Task CloseCurrentVehicle(BookingCloseVehicleParameter bookingCloseVehicleParameter, CancellationToken? cancellationToken = null);
        #endregion
        #region List

        /// <summary>
        /// Both list methods return Booking objects; the second one is keyed by a list of booking
        /// code strings.
        /// </summary>
        Task<List<Booking>> ListBookingCodeFromVehicle(Guid vehicleId, CancellationToken? cancellationToken = null);

        Task<List<Booking>> ListTypeFromBookingCodeList(List<string> bookingCodeList, CancellationToken? cancellationToken = null);

        #endregion

        #region Search
        /// <summary>
        /// This SearchAsString overload takes free search text, a vehicle Guid and a list of
        /// SortDescriptor from DaldeZo.Library.Sort.
        /// </summary>
        Task<string> SearchAsString(string searchValue, Guid vehicleId, List<SortDescriptor> listSortDescriptor, CancellationToken? cancellationToken = null);

        /// <summary>
        /// take defaults to 5, and each result pairs a booking Guid with a string.
        /// </summary>
        Task<List<KeyValuePair<Guid, string>>> SearchFromCode(string searchValue, int take = 5, CancellationToken? cancellationToken = null);

        /// <summary>
        /// Returns a string, as the other search methods do, and is built from a
        /// BookingSearchParameter.
        /// </summary>
        Task<string> ListNegativeBalance(BookingSearchParameter personSearchParameter, CancellationToken? cancellationToken = null);
        #endregion


        #region Planning
        /// <summary>
        /// The bool key and the planning list come back together in one KeyValuePair, built from a
        /// BookingUpdateParameter.
        /// </summary>
        Task<KeyValuePair<bool, List<BookingPlanning>>> ListBookingPlanning(BookingUpdateParameter bookingUpdateParameter, CancellationToken? cancellationToken = null);
        #endregion


        /// <summary>
        /// Invoice creation and price computation both return a bool paired with a string.
        /// </summary>
        Task<KeyValuePair<bool, string>> CreateInvoiceForBooking(Guid bookingId, CancellationToken? cancellationToken = null);

        Task<KeyValuePair<bool, string>> ComputePriceForBooking(Guid bookingId, CancellationToken? cancellationToken = null);

        /// <summary>
        /// Returns a MobilityCost from the ENvoice namespace paired with a string; GetMobilityCost
        /// further down returns the MobilityCost alone.
        /// </summary>
        Task<KeyValuePair<MobilityCost, string>> ComputtalraLorCostForBooking(Guid bookingId, CancellationToken? cancellationToken = null);

        /// <summary>
        /// Returns the Guid of the reassigned booking paired with a string.
        /// </summary>
        Task<KeyValuePair<Guid, string>> GetReassignedBooking(Guid bookingId, CancellationToken? cancellationToken = null);

        /// <summary>
        /// The tuple returns the file content together with its content type and the file name,
        /// so the caller can save the file under the server's chosen name.
        /// </summary>
        Task<(byte[] fileBytes, string contentType, string fileName)> Export(BookingSearchParameter bookingSearchParameter, CancellationToken? cancellationToken = null);

        /// <summary>
        /// Uses the same tuple shape as Export: file bytes, content type and file name.
        /// </summary>
        Task<(byte[] fileBytes, string contentType, string fileName)> ExportMaintenance(BookingSearchParameter bookingSearchParameter, CancellationToken? cancellationToken = null);

        Task<Booking> SwitchConfirmBooking(Guid personId, BookingCreateConfirmParameter bookingCreateConfirmParameter, CancellationToken? cancellationToken = null);

        #region Carpooling
        /// <summary>
        /// personId is optional and defaults to null.
        /// </summary>
        Task<CarpoolingBookingCreateParameter> GetCurrentCarpoolingBookingCreateParameter(Guid? personId = null,
            CancellationToken? cancellationToken = null);
        
        /// <summary>
        /// toleranceHours defaults to 0; the argument and the result are both
        /// CarpoolingBookingCreateParameter.
        /// </summary>
        Task<CarpoolingBookingCreateParameter> GetBookingsForCarpooling(CarpoolingBookingCreateParameter carpoolingBookingCreateParameter,
            int toleranceHours = 0, CancellationToken? cancellationToken = null);
        
        /// <summary>
        /// Has an overload further down that adds a CarpoolingStartDestination argument.
        /// </summary>
        Task<CarpoolingBooking> GetCarpoolingBooking(Guid bookingId, bool isOutbound, CancellationToken? cancellationToken = null);
        
        /// <summary>
        /// The status filter uses the CarpoolingStatus alias, which is the entity BookingStatus
        /// enum, together with the paging arguments skip and take.
        /// </summary>
        Task<KeyValuePair<int, List<CarpoolingBooking>>> ListCurrentCarpooling(List<CarpoolingStatus> status, int skip, int take, CancellationToken? cancellationToken = null);

        Task<CarpoolingBooking> GetCarpoolingBookingFromPassengerId(Guid passengerId, CancellationToken? cancellationToken = null);

        Task<string> SearchCarpoolingsAsString(CarpoolingSearchParameter carpoolingSearchParameter, CancellationToken? cancellationToken = null);

        /// <summary>
        /// Takes a vehicle plus theoretical start and end dates; the reassign method below takes
        /// the same three values and returns a bare Task.
        /// </summary>
        Task<List<Unavailability>> ListUnavailabilityByIntersect(Guid vehicleId, DateTime theoreticalStartDate,
            DateTime theoreticalEndDate, CancellationToken? cancellationToken = null);

        Task ReassignUnavailabilities(Guid vehicleId, DateTime theoreticalStartDate, DateTime theoreticalEndDate,
            CancellationToken? cancellationToken = null);
        
        /// <summary>
        /// Takes only the vehicle, not the date range, and returns an UnavailibilityReassignResult.
        /// </summary>
        Task<UnavailibilityReassignResult> GetReassignUnavailabilitiesResult(Guid vehicleId,
            CancellationToken? cancellationToken = null);
        
        /// <summary>
        /// isHistoric is required here, unlike the defaulted flags elsewhere in this interface.
        /// </summary>
        Task<KeyValuePair<int, List<CarpoolingBooking>>> ListCurrentCarpoolingAssistant(bool isHistoric, 
            int skip, int take, CancellationToken? cancellationToken = null);
        
        /// <summary>
        /// Returns a plain count as an int.
        /// </summary>
        Task<int> CountCurrentNewCarpoolingRequest(CancellationToken? cancellationToken = null);
        #endregion

        #region Import/Export
        /// <summary>
        /// This is the only synchronous member: it returns void, takes the file as a byte array and
        /// accepts no CancellationToken.
        /// </summary>
        void Import(byte[] fileToImport);
        #endregion

        #region Payment
        /// <summary>
        /// The booking payment and transaction error checks both take a booking Guid and return a
        /// bool.
        /// </summary>
        Task<bool> BookingPaymentOnError(Guid bookingId, CancellationToken? cancellationToken = null);
        #endregion

        /// <summary>
        /// Looks up by a vehicle and a single instant and returns a string.
        /// </summary>
        Task<string> IdentifyBookingAsString(Guid vehicleId, DateTime intersectDate, CancellationToken? cancellationToken = null);

        Task<MobilityCost> GetMobilityCost(Guid bookingId, CancellationToken? cancellationToken = null);

        /// <summary>
        /// Returns a list of GeolocationData for one booking.
        /// </summary>
        Task<List<GeolocationData>> GetGeolocationFromBooking(Guid bookingId,  CancellationToken? cancellationToken = null);

        #region Redirect Carpooling
        /// <summary>
        /// Takes no arguments other than the optional token.
        /// </summary>
        Task<bool> RedirectCarpooling(CancellationToken? cancellationToken = null);
        #endregion

        #region update
        /// <summary>
        /// Takes a BookingEditCorrectParameter and returns a bare Task.
        /// </summary>
        Task UpdateBillingParameters(BookingEditCorrectParameter bookingEditCorrectParameter,
            CancellationToken? cancellationToken = null);
        #endregion
        
        Task<CarpoolingBooking> GetCarpoolingBooking(Guid bookingId, bool isOutbound, CarpoolingStartDestination carpoolingStartDestination, 
            CancellationToken? cancellationToken = null);

        #region Get Parameter for CreateConfirm
        /// <summary>
        /// Takes and returns BookingCreateConfirmParameter, the same type that CreateConfirmBooking
        /// and SwitchConfirmBooking accept.
        /// </summary>
        Task<BookingCreateConfirmParameter> ValidateCreateConfirm(BookingCreateConfirmParameter bookingCreateConfirmParameter, 
            CancellationToken? cancellationToken = null);
        #endregion
        
        #region QC29
        /// <summary>
        /// Lists carpooling bookings for an explicit personId.
        /// </summary>
        Task<List<CarpoolingBooking>> ListDailyBookingsForCarpooling(Guid personId, CancellationToken? cancellationToken = null);
        #endregion

        /// <summary>
        /// Requires both a CarpoolingBookingCreateParameter and a contractId.
        /// </summary>
        Task<CarpoolingBooking> GetBookingForCarpooling(CarpoolingBookingCreateParameter carpoolingBookingCreateParameter, Guid contractId, CancellationToken? cancellationToken = null);

        /// <summary>
        /// Takes a CommunicationType, from the entity enum through the alias, and an
        /// UnsuccessfulResearch object, and returns a bare Task.
        /// </summary>
        Task SendNotificationToManager(CommunicationType communicationType, 
            UnsuccessfulResearch unsuccessfulResearch, CancellationToken? cancellationToken = null);

        /// <summary>
        /// Uses the Passenger alias, which is fixed to the business-object type.
        /// </summary>
        Task<List<Passenger>> GetPassengersForLastBooking(CancellationToken? cancellationToken = null);

        /// <summary>
        /// startDate is nullable; the distance comes back as a UnitsNet Length, which carries its
        /// own unit rather than a bare number.
        /// </summary>
        Task<Length> GetStartDistanceForSimulateBookingUnconnected(Guid vehicleId, DateTime? startDate, CancellationToken? cancellationToken = null);
        Task<bool> BookingTransactionOnError(Guid bookingId, CancellationToken? cancellationToken = null);

        /// <summary>
        /// Returns a list of BookingDistance for one booking.
        /// </summary>
        Task<List<BookingDistance>> ListBookingDistances(Guid bookingId, CancellationToken? cancellationToken = null);
    }
}
