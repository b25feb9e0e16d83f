namespace FenteVel.WebApi.Route.V1
{
    /// <summary>
    /// This class defines the routes for the BookingController.
    /// </summary>
    public static class BookingRoute
    {
        /// <summary>
        /// The route prefix for the BookingController.
        /// </summary>
        public const string RoutePrefix = "V1/Booking";

        /// <summary>
        /// The route for checking if any current CBNext booking exists.
        /// </summary>
        public const string AnyCurrentCBNextBooking = "AnyCurrentCBNextBooking";

        /// <summary>
        /// The route for checking if any upcoming bookings for rate exist.
        /// </summary>
        public const string AnyUpcomingBookingsForRate = "AnyUpcomingBookingsForRate";

        /// <summary>
        /// The route for searching bookings.
        /// </summary>
        public const string Search = "Search";

        /// <summary>
        /// The route for listing current and previous bookings.
        /// </summary>
        public const string ListCurrentPreviousBooking = "ListCurrentPreviousBooking";

        /// <summary>
        /// The route for listing current and upcoming bookings.
        /// </summary>
        public const string ListCurrentNextBooking = "ListCurrentNextBooking";

        /// <summary>
        /// The route for listing next bookings for the current booking assistant.
        /// </summary>
        public const string ListNextBookingForCurrentBookingAssistant = "ListNextBookingForCurrentBookingAssistant";

        /// <summary>
        /// The route for getting current booking counters.
        /// </summary>
        public const string GetCurrentBookingCounters = "GetCurrentBookingCounters";

        /// <summary>
        /// The route for listing late bookings.
        /// </summary>
        public const string ListLateBooking = "ListLateBooking";

        /// <summary>
        /// The route for getting a booking.
        /// </summary>
        public const string GetBooking = "GetBooking";

        /// <summary>
        /// The route for getting a booking ID from a code.
        /// </summary>
        public const string GetBookingIdFromCode = "GetBookingIdFromCode";

        /// <summary>
        /// The route for getting the current and upcoming bookings.
        /// </summary>
        public const string GetCurrentNextBooking = "GetCurrentNextBooking";

        /// <summary>
        /// The route for getting the next booking from a vehicle.
        /// </summary>
        public const string GetNextBookingFromVehicle = "GetNextBookingFromVehicle";

        /// <summary>
        /// The route for listing neighboring bookings from a vehicle.
        /// </summary>
        public const string ListNeighboringBookingFromVehicle = "ListNeighboringBookingFromVehicle";

        /// <summary>
        /// The route for getting the history of a booking.
        /// </summary>
        public const string GetHistory = "GetHistory";

        /// <summary>
        /// The route for getting the parameters for creating a booking.
        /// </summary>
        public const string GetBookingCreateParameter = "GetBookingCreateParameter";

        /// <summary>
        /// The route for getting the parameters for creating a booking for an assistant.
        /// </summary>
        public const string GetBookingCreateParameterForAssistant = "GetBookingCreateParameterForAssistant";

        /// <summary>
        /// The route for getting the parameters for creating a current booking.
        /// </summary>
        public const string GetCurrentBookingCreateParameter = "GetCurrentBookingCreateParameter";

        /// <summary>
        /// The route for getting the check date for creating a booking.
        /// </summary>
        public const string GetBookingCreateCheckDate = "GetBookingCreateCheckDate";

        /// <summary>
        /// The route for getting the check date for creating a current booking.
        /// </summary>
        public const string GetCurrentBookingCreateCheckDate = "GetCurrentBookingCreateCheckDate";

        /// <summary>
        /// The route for getting the check date for creating a current carpooling booking.
        /// </summary>
        public const string GetCurrentCarpoolingBookingCreateCheckDate = "GetCurrentCarpoolingBookingCreateCheckDate";

        /// <summary>
        /// The route for getting the vehicle for creating a booking.
        /// </summary>
        public const string GetBookingCreateVehicle = "GetBookingCreateVehicle";

        /// <summary>
        /// The route for getting the vehicle for creating a current booking.
        /// </summary>
        public const string GetCurrentBookingCreateVehicle = "GetBookingCreateVehicle";

        /// <summary>
        /// The route for getting the vehicle for creating a current on-demand booking.
        /// </summary>
        public const string GetCurrentOnDemandBookingCreateVehicle = "GetCurrentOnDemandBookingCreateVehicle";

        /// <summary>
        /// The route for getting the vehicle for creating a current exclusive on-demand booking.
        /// </summary>
        public const string GetCurrentExclusiveOnDemandBookingCreateVehicle = "GetCurrentExclusiveOnDemandBookingCreateVehicle";

        /// <summary>
        /// The route for getting the parameters for creating a maintenance booking.
        /// </summary>
        public const string GetMaintenanceBookingCreateParameter = "GetMaintenanceBookingCreateParameter";

        /// <summary>
        /// The route for creating a current booking.
        /// </summary>
        public const string CreateCurrentBooking = "CreateCurrentBooking";

        /// <summary>
        /// The route for creating a current booking with parameters.
        /// </summary>
        public const string CreateCurrentBookingWithParameters = "CreateCurrentBookingWithParameters";

        /// <summary>
        /// The route for creating a booking.
        /// </summary>
        public const string CreateBooking = "CreateBooking";

        /// <summary>
        /// The route for creating and confirming a current booking.
        /// </summary>
        public const string CreateConfirmCurrentBooking = "CreateConfirmCurrentBooking";

        /// <summary>
        /// The route for creating and confirming a booking.
        /// </summary>
        public const string CreateConfirmBooking = "CreateConfirmBooking";

        /// <summary>
        /// The route for deleting a current booking.
        /// </summary>
        public const string DeleteCurrentBooking = "DeleteCurrentBooking";

        /// <summary>
        /// The route for deleting a booking.
        /// </summary>
        public const string DeleteBooking = "DeleteBooking";

        /// <summary>
        /// The route for getting the check date for updating a current booking.
        /// </summary>
        public const string GetCurrentBookingUpdateCheckDate = "GetCurrentBookingUpdateCheckDate";

        /// <summary>
        /// The route for getting the check date for updating a booking.
        /// </summary>
        public const string GetBookingUpdateCheckDate = "GetBookingUpdateCheckDate";

        /// <summary>
        /// The route for updating a current booking.
        /// </summary>
        public const string UpdateCurrentBooking = "UpdateCurrentBooking";

        /// <summary>
        /// The route for updating a booking for an assistant.
        /// </summary>
        public const string UpdateBookingForAssistant = "UpdateBookingForAssistant";

        /// <summary>
        /// The route for updating a booking.
        /// </summary>
        public const string UpdateBooking = "UpdateBooking";

        /// <summary>
        /// The route for cancelling a booking.
        /// </summary>
        public const string CancelBooking = "CancelBooking";

        /// <summary>
        /// The route for cancelling a current booking.
        /// </summary>
        public const string CancelCurrentBooking = "CancelCurrentBooking";

        /// <summary>
        /// The route for starting a booking.
        /// </summary>
        public const string StartBooking = "StartBooking";

        /// <summary>
        /// The route for starting a current booking.
        /// </summary>
        public const string StartCurrentBooking = "StartCurrentBooking";

        /// <summary>
        /// The route for getting the check date for extending a booking.
        /// </summary>
        public const string GetBookingExtendCheckDate = "GetBookingExtendCheckDate";

        /// <summary>
        /// The route for getting the check date for extending a current booking.
        /// </summary>
        public const string GetCurrentBookingExtendCheckDate = "GetCurrentBookingExtendCheckDate";

        /// <summary>
        /// The route for extending a booking.
        /// </summary>
        public const string ExtendBooking = "ExtendBooking";

        /// <summary>
        /// The route for extending a current booking.
        /// </summary>
        public const string ExtendCurrentBooking = "ExtendCurrentBooking";

        /// <summary>
        /// The route for extending a booking for an assistant.
        /// </summary>
        public const string ExtendBookingForAssistant = "ExtendBookingForAssistant";

        /// <summary>
        /// The route for stopping a booking.
        /// </summary>
        public const string StopBooking = "StopBooking";

        /// <summary>
        /// The route for stopping a current booking.
        /// </summary>
        public const string StopCurrentBooking = "StopCurrentBooking";

        /// <summary>
        /// The route for opening a current vehicle.
        /// </summary>
        public const string OpenCurrentVehicle = "OpenCurrentVehicle";

        /// <summary>
        /// The route for closing a current vehicle.
        /// </summary>
        public const string CloseCurrentVehicle = "CloseCurrentVehicle";

        /// <summary>
        /// The route for listing booking code from a vehicle.
        /// </summary>
        public const string ListBookingCodeFromVehicle = "ListBookingCodeFromVehicle";

        /// <summary>
        /// The route for listing booking types from booking codes.
        /// </summary>
        public const string ListTypeFromBookingCodeList = "ListTypeFromBookingCodeList";

        /// <summary>
        /// The route for searching from code.
        /// </summary>
        public const string SearchFromCode = "SearchFromCode";

        /// <summary>
        /// The route for listing booking planning.
        /// </summary>
        public const string ListBookingPlanning = "ListBookingPlanning";

        /// <summary>
        /// The route for creating an invoice for a booking.
        /// </summary>
        public const string CreateInvoiceForBooking = "CreateInvoiceForBooking";

        /// <summary>
        /// The route for computing the price for a booking.
        /// </summary>
        public const string ComputePriceForBooking = "ComputePriceForBooking";

        /// <summary>
        /// The route for computing the mobility cost for a booking.
        /// </summary>
        public const string ComputtalraLorCostForBooking = "ComputtalraLorCostForBooking";

        /// <summary>
        /// The route for getting reassigned bookings.
        /// </summary>
        public const string GetReassignedBooking = "GetReassignedBooking";

        /// <summary>
        /// The route for listing bookings with negative balances.
        /// </summary>
        public const string ListNegativeBalance = "ListNegativeBalance";

        /// <summary>
        /// The route for exporting bookings.
        /// </summary>
        public const string Export = "Export";

        /// <summary>
        /// The route for exporting maintenance bookings.
        /// </summary>
        public const string ExportMaintenance = "ExportMaintenance";

        /// <summary>
        /// The route for switching the confirmation of bookings.
        /// </summary>
        public const string SwitchConfirmBooking = "SwitchConfirmBooking";

        /// <summary>
        /// The route for getting the parameters for creating a current carpooling booking.
        /// </summary>
        public const string GetCurrentCarpoolingBookingCreateParameter = "GetCurrentCarpoolingBookingCreateParameter";

        /// <summary>
        /// The route for getting bookings for carpooling.
        /// </summary>
        public const string GetBookingsForCarpooling = "GetBookingsForCarpooling";

        /// <summary>
        /// The route for getting carpooling bookings.
        /// </summary>
        public const string GetCarpoolingBooking = "GetCarpoolingBooking";

        /// <summary>
        /// The route for listing current carpooling bookings.
        /// </summary>
        public const string ListCurrentCarpooling = "ListCurrentCarpooling";

        /// <summary>
        /// The route for getting a carpooling booking from a passenger.
        /// </summary>
        public const string GetCarpoolingBookingFromPassengerId = "GetCarpoolingBookingFromPassengerId";

        /// <summary>
        /// The route for searching carpooling bookings.
        /// </summary>
        public const string SearchCarpoolings = "SearchCarpoolings";

        /// <summary>
        /// The route for listing current carpooling bookings for an assistant.
        /// </summary>
        public const string ListCurrentCarpoolingAssistant = "ListCurrentCarpoolingAssistant";

        /// <summary>
        /// The route for simulating a booking.
        /// </summary>
        public const string SimulateBooking = "SimulateBooking";

        /// <summary>
        /// The route for listing unavailabilities by intersection.
        /// </summary>
        public const string ListUnavailabilityByIntersect = "ListUnavailabilityByIntersect";

        /// <summary>
        /// The route for reassigning unavailabilities.
        /// </summary>
        public const string ReassignUnavailabilities = "ReassignUnavailabilities";

        /// <summary>
        /// The route for getting the result of reassigning unavailabilities.
        /// </summary>
        public const string GetReassignUnavailabilitiesResult = "GetReassignUnavailabilitiesResult";

        /// <summary>
        /// The route for counting the number of current new carpooling requests.
        /// </summary>
        public const string CountCurrentNewCarpoolingRequest = "CountCurrentNewCarpoolingRequest";

        /// <summary>
        /// The route for importing bookings.
        /// </summary>
        public const string Import = "Import";

        /// <summary>
        /// Action name for bookings whose payment ended on error. Since it is a const, callers keep
        /// the old text until they are rebuilt, so change it on server and clients at once.
        /// </summary>
        public const string BookingPaymentOnError = "BookingPaymentOnError";

        /// <summary>
        /// The route for identifying a booking.
        /// </summary>
        public const string IdentifyBooking = "IdentifyBooking";

        /// <summary>
        /// The route for getting the mobility cost.
        /// </summary>
        public const string GetMobilityCost = "GetMobilityCost";

        /// <summary>
        /// The route for getting the geolocation from a booking.
        /// </summary>
        public const string GetGeolocationFromBooking = "GetGeolocationFromBooking";

        /// <summary>
        /// The route for redirecting carpooling.
        /// </summary>
        public const string RedirectCarpooling = "RedirectCarpooling";

        /// <summary>
        /// The route for updating billing parameters.
        /// </summary>
        public const string UpdateBillingParameters = "UpdateBillingParameters";

        /// <summary>
        /// The route for validating create confirmation.
        /// </summary>
        public const string ValidateCreateConfirm = "ValidateCreateConfirm";

        /// <summary>
        /// The route for listing daily bookings for carpooling.
        /// </summary>
        public const string ListDailyBookingsForCarpooling = "ListDailyBookingsForCarpooling";

        /// <summary>
        /// The route for getting a booking for carpooling.
        /// </summary>
        public const string GetBookingForCarpooling = "GetBookingForCarpooling";

        /// <summary>
        /// The route for sending a notification to a manager.
        /// </summary>
        public const string SendNotificationToManager = "SendNotificationToManager";

        /// <summary>
        /// The route for getting passengers for the last booking.
        /// </summary>
        public const string GetPassengersForLastBooking = "GetPassengersForLastBooking";

        /// <summary>
		/// The route for getting the start distance for simulating an unconnected booking.
		/// </summary>
        public const string GetStartDistanceForSimulateBookingUnconnected = "GetStartDistanceForSimulateBookingUnconnected";

        /// <summary>
        /// Action name for bookings whose transaction ended on error. It sits beside
        /// BookingPaymentOnError but is a separate route with its own text, so the two must not be
        /// merged or renamed into each other.
        /// </summary>
        public const string BookingTransactionOnError = "BookingTransactionOnError";

        /// <summary>
        /// Action name for listing booking distances. Like every action here it is resolved under
        /// RoutePrefix, so the same text may be reused in another class without a clash.
        /// </summary>
        public const string ListBookingDistances = "ListBookingDistances";
    }
}
