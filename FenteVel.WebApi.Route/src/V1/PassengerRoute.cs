namespace FenteVel.WebApi.Route.V1
{
    /// <summary>
    /// This class defines the routes for the Passenger menu in the application
    /// </summary>
    public static class PassengerRoute
    {
        /// <summary>
        /// The route prefix indicating the path "v1/Passenger".
        /// </summary>
        public const string RoutePrefix = "V1/Passenger";

        /// <summary>
        /// The route indicating the action to add a passenger to a booking.
        /// </summary>
        public const string AddPassengerToBooking = "AddPassengerToBooking";

        /// <summary>
        /// The route indicating the action to cancel a passenger request.
        /// </summary>
        public const string CancelPassengerRequest = "CancelPassengerRequest";

        /// <summary>
        /// The route indicating the action to get a specific passenger.
        /// </summary>
        public const string GetPassenger = "GetPassenger";

        /// <summary>
        /// The route indicating the action to edit a passenger.
        /// </summary>
        public const string EditPassenger = "EditPassenger";

        /// <summary>
        /// The route indicating the action to accept a passenger.
        /// </summary>
        public const string AcceptPassenger = "AcceptPassenger";

        /// <summary>
        /// The route indicating the action to refuse a passenger.
        /// </summary>
        public const string RefusePassenger = "RefusePassenger";

        /// <summary>
        /// The route indicating the action to add a passenger.
        /// </summary>
        public const string AddPassenger = "AddPassenger";

        /// <summary>
        /// The route indicating the action to update a passenger request.
        /// </summary>
        public const string UpdatePassengerRequest = "UpdatePassengerRequest";

        /// <summary>
        /// The route indicating the action to check overlap for carpool and booking.
        /// </summary>
        public const string CheckOverlapForCarpoolAndBooking = "CheckOverlapForCarpoolAndBooking";

        /// <summary>
        /// The route indicating the action to set the absent list of a passenger.
        /// </summary>
        public const string SetAbsentListPassenger = "SetAbsentListPassenger";
    }
}
