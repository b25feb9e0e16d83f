namespace FenteVel.WebApi.Route.V1.Services
{
    /// <summary>
    /// Routes for Booking Controller.
    /// </summary>
    public static class BookingRoute
    {
        /// <summary>
        /// Route Prefix for the Booking Controller.
        /// </summary>
        public const string RoutePrefix = "V1/Services/Booking";

        /// <summary>
        ///  ListFromEndDate Method.
        /// </summary>
        public const string ListFromEndDate = "ListFromEndDate";

        /// <summary>
        /// Search method.
        /// </summary>
        public const string Search = "Search";

        /// <summary>
        /// CreateBooking method.
        /// </summary>
        public const string CreateBooking = "CreateBooking";

        /// <summary>
        /// CreateConfirmBooking method.
        /// </summary>
        public const string CreateConfirmBooking = "CreateConfirmBooking";

        /// <summary>
        /// UpdateBooking method.
        /// </summary>
        public const string UpdateBooking = "UpdateBooking";

        /// <summary>
        /// ExtendBooking method.
        /// </summary>
        public const string ExtendBooking = "ExtendBooking";

        /// <summary>
        /// CancelBooking method.
        /// </summary>
        public const string CancelBooking = "CancelBooking";

        /// <summary>
        /// CancelBookings method.
        /// </summary>
        public const string CancelBookings = "CancelBookings";

        /// <summary>
        /// ListNextMaintenanceForVehicle method.
        /// </summary>
        public const string ListNextMaintenanceForVehicle = "ListNextMaintenanceForVehicle";

        /// <summary>
        /// GetMaintenanceBookingCreateParameter method.
        /// </summary>
        public const string GetMaintenanceBookingCreateParameter = "GetMaintenanceBookingCreateParameter";

        /// <summary>
        /// ReassignUnavailabilities method.
        /// </summary>
        public const string ReassignUnavailabilities = "ReassignUnavailabilities";
    }
}
